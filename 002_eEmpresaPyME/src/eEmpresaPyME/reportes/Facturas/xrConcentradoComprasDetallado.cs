using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Un concentrado de compras con el detalle: sus CFDI, las compras que lo forman y los artículos de cada una.
    /// </summary>
    public class xrConcentradoComprasDetallado : xrConcentradoCompras
    {
        public xrConcentradoComprasDetallado(UnitOfWork session, ConcentradoCompraXpo concentrado) : base(session, concentrado, null)
        {
            AgregaSeccion("COMPRAS");
            Columna("Folio", "Folio", 0.8);
            Columna("Fecha", "Fecha", 0.8, "{0:dd/MM/yyyy}");
            Columna("Proveedor", "Proveedor", 2.5);
            Columna("Sucursal", "Sucursal", 1);
            Columna("Total", "Total", 0.8, "{0:c2}", TextAlignment.MiddleRight);
            AgregaSeccion("ARTÍCULOS DE LAS COMPRAS");
            Columna("Compra", "Compra", 0.8);
            Columna("Código", "Codigo", 0.9);
            Columna("Descripción", "Descripcion", 2.4);
            Columna("Cantidad", "Cantidad", 0.7, "{0:n3}", TextAlignment.MiddleRight);
            Columna("Valor unitario", "ValorUnitario", 0.8, "{0:c2}", TextAlignment.MiddleRight);
            Columna("Importe", "Importe", 0.8, "{0:c2}", TextAlignment.MiddleRight);
        }

        protected override void Llenar()
        {
            base.Llenar();
            var compras = Session.Query<CompraXpoV2>().Where(c => c.ConcentradoCompra == Concentrado).ToList();
            Secciones[1].Banda.DataSource = compras.Select(c => new
            {
                Folio = c.FolioString ?? c.IdCompra.ToString(),
                c.Fecha,
                Proveedor = c.Proveedor != null ? c.Proveedor.ToString() : string.Empty,
                Sucursal = c.SucursalCompra != null ? c.SucursalCompra.Nombre : string.Empty,
                c.Total
            }).ToList();
            Total(Secciones[1], "Suma de las compras:", compras.Sum(c => c.Total));
            Secciones[2].Banda.DataSource = compras.SelectMany(c => c.Items.Cast<ItemCompraXpo>().Where(i => !i.IsEliminado).Select(i => new
            {
                Compra = c.FolioString ?? c.IdCompra.ToString(),
                Codigo = i.NoIdentificacion,
                i.Descripcion,
                i.Cantidad,
                i.ValorUnitario,
                i.Importe
            })).ToList();
        }
    }
}
