using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Formato de pedido con retenciones de ISR e IVA: el de retenciones y hospedaje sin el renglón del impuesto
    /// sobre hospedaje.
    /// </summary>
    public class xrPedidoVerIsr : xrPedidoVerIsrHosp
    {
        public xrPedidoVerIsr(UnitOfWork session) : base(session)
        {
            this.QuitaRenglones("lbTituloHosp", "lbTotalHosp");
        }
    }
}
