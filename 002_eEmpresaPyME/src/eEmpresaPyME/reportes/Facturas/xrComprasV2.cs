using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Una compra: sus datos (folio, fecha, proveedor, sucursal, quién la registró, forma y método de pago,
    /// crédito y saldo), sus artículos y al pie sus totales.
    /// </summary>
    public class xrComprasV2 : ReporteLista
    {
        protected readonly CompraXpoV2 Compra;

        public xrComprasV2(string titulo, CompraXpoV2 compra, UnitOfWork session) : base(titulo, session)
        {
            Compra = compra;
            Columna("Código", "NoIdentificacion", 0.9);
            Columna("Descripción", "Descripcion", 2.6);
            Columna("Unidad", "Unidad", 0.6, null, TextAlignment.MiddleCenter);
            Columna("Cantidad", "Cantidad", 0.7, "{0:n3}", TextAlignment.MiddleRight);
            Columna("Valor unitario", "ValorUnitario", 0.8, "{0:c2}", TextAlignment.MiddleRight);
            Columna("Importe", "Importe", 0.8, "{0:c2}", TextAlignment.MiddleRight);
        }

        protected override void Llenar()
        {
            Dato("Folio:", Compra.FolioString ?? Compra.IdCompra.ToString());
            Dato("Fecha:", Compra.Fecha.ToString("dd/MM/yyyy"));
            Dato("Proveedor:", Compra.Proveedor != null ? Compra.Proveedor.ToString() : string.Empty);
            Dato("Sucursal:", Compra.SucursalCompra != null ? Compra.SucursalCompra.Nombre : string.Empty);
            Dato("Registró:", Compra.UsuarioRegistro != null ? Compra.UsuarioRegistro.NombreCompleto : string.Empty);
            Dato("Forma / método de pago:", Compra.FormaDePago + " / " + Compra.MetodoDePago);
            Dato("¿Crédito?:", SiNo(Compra.IsCredito) + (Compra.IsCredito ? "   Saldo: " + Compra.Saldo.ToString("c2") : string.Empty));
            if (Compra.IsCancelada) Dato("Cancelada:", Compra.FechaCancelacion.ToString("dd/MM/yyyy HH:mm"));
            var s = Secciones[0];
            s.Banda.DataSource = Compra.Items.Cast<ItemCompraXpo>().Where(i => !i.IsEliminado).ToList();
            Total(s, "Subtotal:", Compra.Subtotal);
            Total(s, "Descuento:", Compra.TotalDescuento);
            Total(s, "IEPS:", Compra.TotalIeps);
            Total(s, "IVA:", Compra.TotalIva);
            Total(s, "Total:", Compra.Total);
        }
    }
}
