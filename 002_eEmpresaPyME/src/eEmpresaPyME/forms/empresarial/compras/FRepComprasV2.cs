using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial.compras
{
    /// <summary>
    /// Reporte de compras. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FRepComprasV2 : XtraForm
    {
        public FRepComprasV2()
        {
            Text = "Compras";
        }
    }
}
