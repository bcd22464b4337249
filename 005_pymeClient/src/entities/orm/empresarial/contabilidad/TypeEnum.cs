/*
 * Period kinds: MENSUAL is 0 and the default, and EJERCICIO is 1.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad
{
    [Obfuscation(Exclude = true)]
    public enum TypeEnum
    {
        MENSUAL = 0,
        EJERCICIO = 1,
    }
}
