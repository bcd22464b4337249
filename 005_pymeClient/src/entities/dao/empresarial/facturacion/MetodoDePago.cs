using System.ComponentModel;

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Numbered 1 to 24 with no gap, and there is no member for 0, so default(MetodoDePago) is
    /// unnamed. Display text comes from each Description attribute, and it can differ from the
    /// member name: NA shows "N/A". New members should take 25.
    /// </summary>
    public enum MetodoDePago
    {
        /// <summary>
        /// Efectivo
        /// </summary>
        [Description("Efectivo")]
        Efectivo = 1,
        /// <summary>
        /// Tarjeta de Crédito
        /// </summary>
        [Description("Tarjeta de Crédito")]
        Tarjeta_de_Crédito = 2,
        /// <summary>
        /// Tarjeta de Debito
        /// </summary>
        [Description("Tarjeta de Debito")]
        Tarjeta_de_Débito = 3,
        /// <summary>
        /// Cheque Nominativo
        /// </summary>
        [Description("Cheque Nominativo")]
        Cheque_Nominativo = 4,
        /// <summary>
        /// Transferencia de Fondos Electrónicos
        /// </summary>
        [Description("Transferencia de Fondos Electrónicos")]
        Transferencia_electrónica_de_fondos = 5,
        /// <summary>
        /// Pago Referenciado
        /// </summary>
        [Description("Pago Referenciado")]
        Pago_Referenciado = 6,
        /// <summary>
        /// Deposito en Cuenta
        /// </summary>
        [Description("Deposito en Cuenta")]
        Deposito_en_cuenta = 7,
        /// <summary>
        /// Otros
        /// </summary>
        [Description("Otros")]
        Otros = 8,
        /// <summary>
        /// No Identificado
        /// </summary>
        [Description("No Identificado")]
        No_Identificado = 9,
        /// <summary>
        /// Monedero Electrónico
        /// </summary>
        [Description("Monedero Electrónico")]
        Monedero_electrónico = 10,
        /// <summary>
        /// Dinero Electrónico
        /// </summary>
        [Description("Dinero Electrónico")]
        Dinero_electrónico = 11,
        /// <summary>
        /// Tarjetas Digitales
        /// </summary>
        [Description("Tarjetas Digitales")]
        Tarjetas_digitales = 12,
        /// <summary>
        /// Vales de Despensa
        /// </summary>
        [Description("Vales de Despensa")]
        Vales_de_despensa = 13,
        /// <summary>
        /// Bienes
        /// </summary>
        [Description("Bienes")]
        Bienes = 14,
        /// <summary>
        /// Servicio
        /// </summary>
        [Description("Servicio")]
        Servicio = 15,
        /// <summary>
        /// Por Cuenta de Tercero
        /// </summary>
        [Description("Por Cuenta de Tercero")]
        Por_cuenta_de_tercero = 16,
        /// <summary>
        /// Dacion en Pago
        /// </summary>
        [Description("Dacion en Pago")]
        Dacion_en_pago = 17,
        /// <summary>
        /// Pago por Subrogacion
        /// </summary>
        [Description("Pago por Subrogacion")]
        Pago_por_subrogacion = 18,
        /// <summary>
        /// Pago por Consignacion
        /// </summary>
        [Description("Pago por Consignacion")]
        Pago_por_consignacion = 19,
        /// <summary>
        /// Condonacion
        /// </summary>
        [Description("Condonacion")]
        Condonacion = 20,
        /// <summary>
        /// Cancelacion
        /// </summary>
        [Description("Cancelacion")]
        Cancelacion = 21,
        /// <summary>
        /// Compensacion
        /// </summary>
        [Description("Compensacion")]
        Compensacion=22,
        /// <summary>
        /// No Aplica
        /// </summary>
        [Description("N/A")]
        NA = 23,
        /// <summary>
        /// Tarjeta de servicio
        /// </summary>
        [Description("Tarjeta de Servicio")]
        Tarjeta_de_Servicio = 24
    }
}
