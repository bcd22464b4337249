/*
 * Links an employee to a commission, keeping the Empleado object alongside the IdEmpleado and
 * IdComision keys, plus flags for soft deletion and for being commissioned.
 */
using System;

namespace pymeClient.entities.orm.empresarial.Comisiones
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Responsable
    {
        public Int64 IdResponsable { set; get; }
        public entities.orm.empresarial.Nomina.NomEmpleado Empleado { set; get; }
        public Int64 IdEmpleado { set; get; }
        public Int64 IdComision { set; get; }
        public Boolean IsEliminado { set; get; }
        public Boolean IsComisionado { set; get; }
    }
}
