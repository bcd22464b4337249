using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Formato de factura impresa con retenciones de ISR e IVA: el de retenciones y obra sin los renglones de
    /// estimación, amortización y 2 y 5 al millar.
    /// </summary>
    public class xrFacturaVerISR : xrFacturaVerIsrCons
    {
        public xrFacturaVerISR(UnitOfWork session) : base(session)
        {
            this.QuitaRenglones("xrlEstimacion", "lbEstimacion", "xrlAmortizacionAnt", "lbAmortizacion",
                "xrlTitulo2Millar", "lbDosMillar", "xrlTitulo5Millar", "lbCincoMillar");
        }
    }
}
