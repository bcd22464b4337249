using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Formato de factura impresa de hospedaje: el formato general con el impuesto sobre hospedaje bajo el IVA.
    /// </summary>
    public class xrFacturaVerHosp : xrFacturaVer1
    {
        public xrFacturaVerHosp(UnitOfWork session) : base(session)
        {
            DataSourceDemanded += (s, e) => this.AgregaLinea("lbTituloIva", "lbTotalIva", "ISH:", FacImpresa.ImpuestoHospedaje);
        }
    }
}
