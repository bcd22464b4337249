/*
 * Single-member enum whose only value, Captura_Activo_Fijo, is 0 and so is also the default.
 */
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.Afic
{
    [Obfuscation(Exclude = true)]
    public enum TypeAsignacionSync
    {
        Captura_Activo_Fijo = 0
    }
}
