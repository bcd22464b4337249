/*
 * Acquisition kinds valued 0 to 4 and marked serializable; the zero default is Ninguno.
 */
using System.Reflection;

namespace entities.orm.empresarial.Afic
{
    /// <summary>
    /// Types of acquisition 
    /// </summary>
    [System.Serializable]
    [Obfuscation(Exclude = true)]
    public enum TypeAdquisicion
    {
        Ninguno,
        Compra,
        Donacion,
        Transferencia,
        Contrato
    }
}
