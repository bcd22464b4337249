/*
 * Builds a printed report of one write-off on top of ReporteLista: the constructor sets the title
 * and the six columns of the product table, and Llenar adds the header data, binds the product
 * lines and adds the total row. Deleted product lines are left out, and a cancellation line
 * appears only for cancelled write-offs.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes;

namespace eEmpresaPyME.forms.bodega.Merma
{
    /// <summary>
    /// Una merma de inventario: sus datos (número, fecha, sucursal, quién la hizo y autorizó, descripción y, si
    /// se canceló, cuándo y quién), los productos que salieron con su costo y al pie el total.
    /// </summary>
    public class ReporteMermas : ReporteLista
    {
        private readonly MermaXpo _merma;

        /// <summary>
        /// The title reads merma.IdMerma before the constructor body runs, so merma must not be
        /// null.
        /// </summary>
        public ReporteMermas(MermaXpo merma, UnitOfWork session) : base("Merma de inventario No. " + merma.IdMerma, session)
        {
            _merma = merma;
            Columna("Código", "Codigo", 0.9);
            Columna("Producto", "Nombre", 2.4);
            Columna("Unidad", "UnidadMedida", 0.6, null, TextAlignment.MiddleCenter);
            Columna("Cantidad", "TotalProductos", 0.7, "{0:n3}", TextAlignment.MiddleRight);
            Columna("Costo unitario", "PrecioCompraIva", 0.8, "{0:c2}", TextAlignment.MiddleRight);
            Columna("Importe", "Importe", 0.8, "{0:c2}", TextAlignment.MiddleRight);
        }

        protected override void Llenar()
        {
            Dato("Fecha:", _merma.Fecha.ToString("dd/MM/yyyy HH:mm"));
            Dato("Sucursal:", _merma.Sucursal != null ? _merma.Sucursal.Nombre : string.Empty);
            // A user can be missing; the line is then printed empty rather than failing.
            Dato("Realizó:", _merma.Usuario != null ? _merma.Usuario.NombreCompleto : string.Empty);
            Dato("Autorizó:", _merma.UsuarioAutorizo != null ? _merma.UsuarioAutorizo.NombreCompleto : string.Empty);
            Dato("Descripción:", _merma.Descripcion);
            if (_merma.IsCancelado)
                Dato("Cancelada:", _merma.FechaCancelacion.ToString("dd/MM/yyyy HH:mm") + (_merma.UsuarioCancelo != null ? " por " + _merma.UsuarioCancelo.NombreCompleto : string.Empty));
            // The product lines and their total go into the first section of the base report.
            var s = Secciones[0];
            // Only lines not flagged IsEliminado are printed; the total comes from _merma.Total,
            // not from a sum of these lines.
            s.Banda.DataSource = _merma.ProductosMerma.Cast<ProductoMermaXpo>().Where(p => !p.IsEliminado).ToList();
            Total(s, "Total de la merma:", _merma.Total);
        }
    }
}
