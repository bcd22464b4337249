using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NominaKernel.formas.Contabilidad
{
    /// <summary>
    /// Balance general. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class BalanceGeneral : XtraForm
    {
        public BalanceGeneral()
        {
            Text = "Balance general";
        }
    }
}
