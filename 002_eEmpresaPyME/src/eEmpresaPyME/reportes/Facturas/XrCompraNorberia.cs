using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// La compra recién guardada en la captura de compras con tara y merma: el reporte de la compra con la tara,
    /// la merma y la cantidad neta de cada artículo.
    /// </summary>
    public class XrCompraNorberia : xrComprasV2
    {
        public XrCompraNorberia(CompraXpoV2 compra, UnitOfWork session) : base("Compra " + (compra.FolioString ?? compra.IdCompra.ToString()), compra, session)
        {
            this.AgregaColumna("ValorUnitario", "Tara", "Tara", 0.08);
            this.AgregaColumna("ValorUnitario", "Merma", "CantidadMerma", 0.08);
            this.AgregaColumna("ValorUnitario", "Neto", "CantidadNeta", 0.08);
        }
    }
}
