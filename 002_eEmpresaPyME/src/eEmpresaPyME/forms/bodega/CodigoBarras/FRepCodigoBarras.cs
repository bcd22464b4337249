using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.bodega.CodigoBarras
{
    /// <summary>
    /// Impresión de códigos de barras. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FRepCodigoBarras : XtraForm
    {
        public FRepCodigoBarras()
        {
            Text = "Imprimir códigos de barras";
        }
    }
}
