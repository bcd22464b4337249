using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Formato de factura impresa de hospedaje con retenciones: el de retenciones con el impuesto sobre
    /// hospedaje bajo el IVA.
    /// </summary>
    public class xrFacturaVerISRHosp : xrFacturaVerISR
    {
        public xrFacturaVerISRHosp(UnitOfWork session) : base(session)
        {
            DataSourceDemanded += (s, e) => this.AgregaLinea("lbTituloIVA", "lbTotalIVA", "ISH:", FacImpresa.ImpuestoHospedaje);
        }
    }
}
