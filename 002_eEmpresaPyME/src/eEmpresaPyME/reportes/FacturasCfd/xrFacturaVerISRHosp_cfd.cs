using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.FacturasCfd
{
    /// <summary>
    /// Formato de factura electrónica (CFD) de hospedaje con retenciones: el de retenciones con el impuesto sobre
    /// hospedaje bajo el IVA.
    /// </summary>
    public class xrFacturaVerISRHosp_cfd : xrFacturaVerISR_cfd
    {
        public xrFacturaVerISRHosp_cfd(UnitOfWork session) : base(session)
        {
            DataSourceDemanded += (s, e) => this.AgregaLinea("lbTituloIva", "lbTotalIva", "ISH:", FacElectronica.ImpuestoHospedaje);
        }
    }
}
