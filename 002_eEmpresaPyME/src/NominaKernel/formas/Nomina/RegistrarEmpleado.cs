using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace NominaKernel.formas.Nomina
{
    /// <summary>
    /// Alta de empleados, que abre el menú Registrar de la terminal de nómina. Ninguna ventana del proyecto la trae:
    /// por ahora es la ventana vacía (como EmpleadosN12), sobre la sesión de la terminal.
    /// </summary>
    public class RegistrarEmpleado : XtraForm
    {
        public RegistrarEmpleado(UnitOfWork session)
        {
            Text = "Registrar empleado";
        }
    }
}
