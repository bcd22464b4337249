/*
 * View row linking a cheque detail to its orden de pago detail, its tipo de orden de pago and its
 * codigo presupuestal, with an ImporteNeto.
 */
namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Vw_OrdenPagoDetalleCheque
    {        
        public long IdChequeDetalle { get; set; }        
        public long IdTipoOrdenPago { get; set; }        
        public long IdOrdenPagoDetalle { get; set; }        
        public long IdCodigoPresupuestal { get; set; }        
        public decimal ImporteNeto { get; set; }
    }
}
