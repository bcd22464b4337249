/*
 * Lists sales notes, one row per sale, with three totals beneath. The list is fixed at
 * construction and a null list becomes empty, so Llenar never sees null. The columns bind by name
 * to the anonymous rows that Llenar builds.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Reporte de ventas (notas de venta): una fila por venta y al pie las sumas de las ventas sin cancelar, de
    /// las canceladas y de todas.
    /// </summary>
    public class xrVentas : ReporteLista
    {
        private readonly List<RemisionXpo> _ventas;

        public xrVentas(string titulo, UnitOfWork session, List<RemisionXpo> ventas) : base(titulo, session)
        {
            _ventas = ventas ?? new List<RemisionXpo>();
            Columna("No. venta", "IdComprobante", 0.6, null, TextAlignment.MiddleCenter);
            Columna("Fecha", "FechaExpedicion", 1, "{0:dd/MM/yyyy HH:mm}");
            Columna("Cliente", "Cliente", 2);
            Columna("Sucursal", "Sucursal", 1);
            Columna("Usuario", "Usuario", 1.3);
            Columna("¿Crédito?", "IsCredito", 0.5, null, TextAlignment.MiddleCenter);
            Columna("Total", "Total", 0.9, "{0:c2}", TextAlignment.MiddleRight);
            Columna("¿CNL?", "IsCancelado", 0.5, null, TextAlignment.MiddleCenter);
        }

        protected override void Llenar()
        {
            var s = Secciones[0];
            // SiNo turns the credit and cancelled flags into text before binding. The total stays
            // numeric, so the {0:c2} format applies to it.
            s.Banda.DataSource = _ventas.Select(v => new
            {
                v.IdComprobante,
                v.FechaExpedicion,
                Cliente = v.Cliente != null ? v.Cliente.NombreCompleto : string.Empty,
                Sucursal = v.Sucursal != null ? v.Sucursal.Nombre : string.Empty,
                Usuario = v.Usuario != null ? v.Usuario.NombreCompleto : string.Empty,
                IsCredito = SiNo(v.IsCredito),
                v.Total,
                IsCancelado = SiNo(v.IsCancelado)
            }).ToList();
            // The cancelled and non-cancelled sums split the list, so together they equal the
            // grand total. Sales of 800 and 150, with the 150 cancelled, show 800, 150 and 950.
            Total(s, "Suma de las ventas sin cancelar:", _ventas.Where(v => !v.IsCancelado).Sum(v => v.Total));
            Total(s, "Suma de las ventas canceladas:", _ventas.Where(v => v.IsCancelado).Sum(v => v.Total));
            Total(s, "Suma total de ventas:", _ventas.Sum(v => v.Total));
        }
    }
}
