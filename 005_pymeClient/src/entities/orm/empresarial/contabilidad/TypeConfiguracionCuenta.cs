/*
 * Account-configuration roles with explicit values from -1 to 20; NO_DEFINIDO is -1, so the zero
 * default is CLIENTES rather than undefined.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;


namespace entities.orm.empresarial.contabilidad
{
    [Obfuscation(Exclude = true)]
    public enum TypeConfiguracionCuenta
    {
        //undefined
        NO_DEFINIDO = -1,

        //por M, D
        CLIENTES = 0,
        IMPUESTOS_RETENIDOS = 1,
        IMPUESTOS_TRASLADADOS = 2,
        IMPUESTOS_LOCALES_RETENIDOS = 3,
        IMPUESTOS_LOCALES_TRASLADADOS = 4,
        PROVEEDORES = 5,
        EFECTIVO = 6,
        BANCOS = 7,
        IVA_16 = 8,
        IEPS = 9,
        ISH = 10,      
        RET_IVA = 11,        
        RET_ISR = 12,
        DOS_MILLAR = 13,
        CINCO_MILLAR = 14,
        /// <summary>
        /// Values 0 to 15 run without gaps, and the next group continues at 16.
        /// </summary>
        RESULTADOS_EJERCICIO = 15,
        //otras referentes al catalogo del SAT
        PRODUCTOS = 16,
        SERVICIOS = 17,
        MERCANCIAS = 18,
        IVA_TASA_0 = 19,
        IVA_EXENTO = 20,
    }
}
