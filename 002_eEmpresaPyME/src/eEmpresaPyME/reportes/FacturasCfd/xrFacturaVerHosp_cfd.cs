using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.FacturasCfd
{
    /// <summary>
    /// Formato de factura electrónica (CFD) de hospedaje: el general con el impuesto sobre hospedaje bajo el IVA.
    /// </summary>
    public class xrFacturaVerHosp_cfd : xrFacturaVer1_cfd
    {
        public xrFacturaVerHosp_cfd(UnitOfWork session) : base(session)
        {
            DataSourceDemanded += (s, e) => this.AgregaLinea("lbTituloIva", "lbTotalIva", "ISH:", FacElectronica.ImpuestoHospedaje);
        }
    }
}
