using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.bodega.ProductosCompuestos
{
    /// <summary>
    /// Productos compuestos. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FProComp : XtraForm
    {
        public FProComp(DevExpress.Xpo.UnitOfWork session)
        {
            Text = "Productos compuestos";
        }
    }
}
