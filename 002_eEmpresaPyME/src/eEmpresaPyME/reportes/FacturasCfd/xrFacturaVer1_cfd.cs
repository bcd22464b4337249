using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.FacturasCfd
{
    /// <summary>
    /// Formato general de factura electrónica (CFD): el de retenciones sin los renglones de IVA e ISR retenidos.
    /// </summary>
    public class xrFacturaVer1_cfd : xrFacturaVerISR_cfd
    {
        public xrFacturaVer1_cfd(UnitOfWork session) : base(session)
        {
            this.QuitaRenglones("xrLabel8", "lbIvaRetenido", "xrLabel6", "lbISR");
        }
    }
}
