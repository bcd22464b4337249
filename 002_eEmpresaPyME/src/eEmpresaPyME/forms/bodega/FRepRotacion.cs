using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Reporte de rotación de productos. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FRepRotacion : XtraForm
    {
        public FRepRotacion()
        {
            Text = "Rotación de productos";
        }
    }
}
