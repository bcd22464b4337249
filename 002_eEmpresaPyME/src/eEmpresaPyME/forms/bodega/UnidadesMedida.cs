using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Catálogo de unidades de medida. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class UnidadesMedida : XtraForm
    {
        public UnidadesMedida()
        {
            Text = "Unidades de medida";
        }
    }
}
