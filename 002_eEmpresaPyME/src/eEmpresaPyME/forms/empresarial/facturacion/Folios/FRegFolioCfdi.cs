using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial.facturacion.Folios
{
    /// <summary>
    /// Folios de CFDI. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FRegFolioCfdi : XtraForm
    {
        public FRegFolioCfdi()
        {
            Text = "Folios CFDI";
        }
    }
}
