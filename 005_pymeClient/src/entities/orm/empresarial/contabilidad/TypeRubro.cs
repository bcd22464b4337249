/*
 * Account heading kinds 0 to 7; NO_DEFINIDO is the zero default, and 1 to 6 match
 * PosicionCuentaPadre's order, while ORDEN has no counterpart there.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad
{
    /// <summary>
    /// Rubro de la cuenta contable
    /// </summary>
    [Obfuscation(Exclude = true)]    
    public enum TypeRubro
    {
        //undefined
        NO_DEFINIDO = 0,
        ACTIVO = 1,
        PASIVO = 2,
        CAPITAL = 3,
        INGRESOS = 4,
        COSTOS = 5, 
        GASTOS = 6,
        ORDEN = 7
    }
}
