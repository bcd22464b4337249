using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial
{
    /// <summary>
    /// Consulta de una devolución. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FVerDevolucion : XtraForm
    {
        public FVerDevolucion(long idDevolucion)
        {
            Text = "Devolución";
        }

        public FVerDevolucion(eEmpresaPyME.entities.XpoDB.DevolucionXpo devolucion, DevExpress.Xpo.UnitOfWork session)
        {
            Text = "Devolución";
        }
    }
}
