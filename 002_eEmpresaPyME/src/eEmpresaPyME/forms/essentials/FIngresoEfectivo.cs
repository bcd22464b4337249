using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Ingreso de efectivo a la caja. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FIngresoEfectivo : XtraForm
    {
        public FIngresoEfectivo()
        {
            Text = "Ingreso de efectivo";
        }

        public FIngresoEfectivo(DevExpress.Xpo.UnitOfWork session, int tipo)
        {
            Text = "Ingreso de efectivo";
        }
    }
}
