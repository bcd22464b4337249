
/*
 * Holds the budget module's enumerations: movement direction, item flag, spending type, funding
 * origin, organism type, budget stage, month, movement state and document type. Every enum except
 * TypeOrigenRecurso takes implicit values starting at zero. For those enums, any integer cast
 * depends on member order, so reordering or inserting members shifts the values.
 */
namespace PresupuestoGobierno
{
    public enum TypePresupuestoAoR
    {
        Ampliación,
        Reducción
    }

    public enum TypePartidaPresupuestal
    {
        P,
        NA
    }

    public enum TypeTipoGasto
    {
        GASTO_CORRIENTE,
        GASTO_DE_CAPITAL,
        AMORTIZACIÓN_DEUDA_PÚBLICA
    }

    public enum TypeOrigenRecurso
    {
        /// <summary>
        /// Explicit codes 1 to 7 mean that casting zero to this enum yields no named member.
        /// </summary>
        Recursos_Fiscales = 1,
        Financiamientos_Internos = 2,
        Financiamientos_Externos = 3,
        Ingresos_Propios = 4,
        Recursos_Federales = 5,
        Recursos_Estatales = 6,
        Otros_Recursos = 7
    }

    public enum TypeTipoOrganismo
    {
        NA,
        M,
        S,
        D,
        C
    }

    public enum TypeTipoPresupuesto
    {
        AUTORIZADO,
        MODIFICADO,
        EJERCIDO,
        COMPROMETIDO,
        DEVENGADO,
        POREJERCER,
        PAGADO
    }

    public enum TypeEstadoMovimientoPresupuestal
    {
        NA,
        Procesada
    }

    public enum TypeMes
    {
        ENERO,
        FEBRERO,
        MARZO,
        ABRIL,
        MAYO,
        JUNIO,
        JULIO,
        AGOSTO,
        SEPTIEMBRE,
        OCTUBRE,
        NOVIEMBRE,
        DICIEMBRE,
        /// <summary>
        /// ADICIONALES follows DICIEMBRE, so the months map to 0 through 11 and ADICIONALES maps to
        /// 12.
        /// </summary>
        ADICIONALES
    }

    public enum TypeTipoDocumento
    {
        ASIENTO_APERTURA,
        PRESUPUESTO_DE_EGRESOS_APROBADO,
        SOLICITUD_DE_DEPOSITO,
        DEPOSITO_COBRADO,
        OTROS_DEPOSITOS,
        TRANSFERENCIA,
        CHEQUE,
        AMPLIACIÓN,
        REDUCCION,
        RECALENDARIZACIÓN,
        PRESUPUESTO_DE_INGRESOS_APROBADO,
        CIERRE_DE_MES,
        TRANSFERENCIA_BANCARIA,
        ORDEN_DE_PAGO
    }
}
