/*
 * Lists customer payments with three totals under the table. The constructor declares columns that
 * bind by name to the anonymous rows built in Llenar. The totals are added to the same section
 * after its data source is set. A null ListaAbono gives an empty table and three zero sums.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Reporte de abonos de clientes: una fila por abono y al pie las sumas de los abonos sin cancelar, de los
    /// cancelados y de todos. ListaAbono se pone antes de mostrarlo.
    /// </summary>
    public class xrAbono : ReporteLista
    {
        public List<AbonoXpo> ListaAbono { get; set; }

        public xrAbono(string titulo, UnitOfWork session) : base(titulo, session)
        {
            Columna("No.", "IdAbono", 0.5, null, TextAlignment.MiddleCenter);
            Columna("Fecha", "Fecha", 1, "{0:dd/MM/yyyy HH:mm}");
            Columna("Cliente", "Cliente", 2);
            Columna("Sucursal", "Sucursal", 1.2);
            Columna("Usuario", "Usuario", 1.5);
            Columna("Monto", "Monto", 0.9, "{0:c2}", TextAlignment.MiddleRight);
            Columna("¿CNL?", "IsCancelado", 0.5, null, TextAlignment.MiddleCenter);
        }

        protected override void Llenar()
        {
            var abonos = ListaAbono ?? new List<AbonoXpo>();
            var s = Secciones[0];
            // For a cancelled payment whose canceller is known, the user cell holds both who made
            // it and who cancelled it, on separate lines. Otherwise it holds only who made it.
            s.Banda.DataSource = abonos.Select(a => new
            {
                a.IdAbono,
                a.Fecha,
                Cliente = a.Clientee != null ? a.Clientee.NombreCompleto : string.Empty,
                Sucursal = a.Sucursal != null ? a.Sucursal.Nombre : string.Empty,
                Usuario = a.IsCancelado && a.UsuCan != null
                    ? "Realizó:\n" + a.Usuario.NombreCompleto + "\nCanceló:\n" + a.UsuCan.NombreCompleto
                    : a.Usuario != null ? a.Usuario.NombreCompleto : string.Empty,
                a.Monto,
                IsCancelado = SiNo(a.IsCancelado)
            }).ToList();
            // The first two sums split the same list by IsCancelado, so they always add up to the
            // third. Payments of 300 and 200, with the 200 cancelled, give 300, 200 and 500.
            Total(s, "Suma de los abonos sin cancelar:", abonos.Where(a => !a.IsCancelado).Sum(a => a.Monto));
            Total(s, "Suma de los abonos cancelados:", abonos.Where(a => a.IsCancelado).Sum(a => a.Monto));
            Total(s, "Suma total de abonos:", abonos.Sum(a => a.Monto));
        }
    }
}
