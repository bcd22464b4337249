/*
 * Accounting movement kinds marked serializable: Undefinied is 0 and so the default, Cargo is 1,
 * Abono is 2.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad
{
    /// <summary>
    /// Tipo movimiento contable 
    /// </summary>
    [System.Serializable]
    [Obfuscation(Exclude = true)]
    public enum TypeMovimiento
    {       
        Undefinied = 0,      
        Cargo = 1, 
        Abono = 2
    }
}
