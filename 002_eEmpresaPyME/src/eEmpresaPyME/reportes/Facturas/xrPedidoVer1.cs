using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Formato general de pedido: el de hospedaje sin el renglón del impuesto sobre hospedaje.
    /// </summary>
    public class xrPedidoVer1 : xrPedidoVerHosp
    {
        public xrPedidoVer1(UnitOfWork session) : base(session)
        {
            this.QuitaRenglones("lbTituloHosp", "lbTotalHosp");
        }
    }
}
