using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Catálogo de impuestos. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class CatalogoIVA : XtraForm
    {
        public CatalogoIVA()
        {
            Text = "Impuestos";
        }
    }
}
