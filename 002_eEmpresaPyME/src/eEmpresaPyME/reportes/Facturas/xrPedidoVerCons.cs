using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Formato de pedido de obra (estimación, amortización, 2 y 5 al millar): el de retenciones y obra sin los
    /// renglones de ISR e IVA retenidos.
    /// </summary>
    public class xrPedidoVerCons : xrPedidoVerIsrCons
    {
        public xrPedidoVerCons(UnitOfWork session) : base(session)
        {
            this.QuitaRenglones("lbRetIsr", "RetIsr", "xrLabel7", "lbRetIva");
        }
    }
}
