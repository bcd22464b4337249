/*
 * Assignment targets; No_Asignado is -1, so Empleado is 0 and also the default.
 */
using System.Reflection;

namespace entities.orm.empresarial.Afic
{
    /// <summary>
    /// Type of assignment
    /// </summary>
    [System.Serializable]
    [Obfuscation(Exclude = true)]
    public enum TypeAsignacion
    {
        No_Asignado = -1,
        Empleado,
        Sucursal,
        Departamento,
        Oficina
    }
}
