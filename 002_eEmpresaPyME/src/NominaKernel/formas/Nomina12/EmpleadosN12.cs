using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NominaKernel.formas.Nomina12
{
    /// <summary>
    /// Empleados y nómina 1.2. Su nombre completo es el de la funcionalidad de la licencia que lo habilita. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class EmpleadosN12 : XtraForm
    {
        public EmpleadosN12()
        {
            Text = "Empleados";
        }
    }
}
