/*
 * Prints a purchase consolidation: header data, then a table of received CFDI, then the
 * consolidation total. The constructor stores the consolidation and an optional CFDI list, and it
 * declares the section and its columns. Llenar uses the given list when there is one and otherwise
 * falls back to the consolidation's own Cfdis collection. Derived reports add their sections after
 * this one.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Un concentrado de compras: sus datos y los CFDI recibidos que junta (los dados, o los del concentrado),
    /// con su suma al pie.
    /// </summary>
    public class xrConcentradoCompras : ReporteLista
    {
        protected readonly ConcentradoCompraXpo Concentrado;
        private readonly List<ConcentradoCompraCfdiXpo> _cfdis;

        /// <summary>
        /// concentrado must not be null, because the title reads its id before the constructor body
        /// runs.
        /// </summary>
        public xrConcentradoCompras(UnitOfWork session, ConcentradoCompraXpo concentrado, List<ConcentradoCompraCfdiXpo> cfdis)
            : base("Concentrado de compras No. " + concentrado.IdConcentradoCompra, session)
        {
            Concentrado = concentrado;
            _cfdis = cfdis;
            AgregaSeccion("CFDI RECIBIDOS");
            Columna("Serie-Folio", "FolioString", 0.8);
            Columna("Folio fiscal", "Uuid", 2);
            Columna("RFC emisor", "RfcEmisor", 1);
            Columna("Emisor", "NombreEmisor", 1.8);
            Columna("Subtotal", "Subtotal", 0.8, "{0:c2}", TextAlignment.MiddleRight);
            Columna("Total", "Total", 0.8, "{0:c2}", TextAlignment.MiddleRight);
        }

        protected override void Llenar()
        {
            Dato("No. concentrado:", Concentrado.IdConcentradoCompra.ToString());
            Dato("Fecha de registro:", Concentrado.FechaRegistro.ToString("dd/MM/yyyy HH:mm"));
            Dato("Sucursal:", Concentrado.Sucursal != null ? Concentrado.Sucursal.Nombre : string.Empty);
            Dato("Registró:", Concentrado.UsuarioRegistro != null ? Concentrado.UsuarioRegistro.NombreCompleto : string.Empty);
            if (Concentrado.IsCancelado) Dato("Cancelado:", Concentrado.FechaCancelacion.ToString("dd/MM/yyyy HH:mm"));
            // A null list falls back to the stored CFDI. An empty but non-null list is used as it
            // is and prints no rows.
            var cfdis = _cfdis ?? Concentrado.Cfdis.Cast<ConcentradoCompraCfdiXpo>().ToList();
            Secciones[0].Banda.DataSource = cfdis;
            // The footer shows the consolidation's Total field, not a sum of the rows shown.
            Total(Secciones[0], "Total del concentrado:", Concentrado.Total);
        }
    }
}
