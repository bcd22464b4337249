using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad
{
    /// <summary>
    /// Detalle de las transacciones es el cheque o si proviene de un comprobante fiscal
    /// </summary>
    [Obfuscation(Exclude = true)]
    public enum TypeDetalleTransaccion
    {
        /// <summary>
        /// Values are explicit from 0 to 5. Default 0 reads as CHEQUE.
        /// </summary>
        CHEQUE = 0,
        CFDI = 1,
        CFD_CBB = 2,
        COMPROBANTE_EXTRANJERO = 3,
        TRANSFERENCIA = 4,
        OTRO_METODO_PAGO = 5
    }
}
