/*
 * Lists transfers between warehouses, one row per transfer. The constructor declares the columns,
 * and each column is bound by name to a property of the anonymous rows that Llenar builds later
 * from ListaTraspaso, so the names in both places must match. A null list gives an empty report.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Reporte de traspasos entre almacenes: una fila por traspaso con su origen, destino, quién lo creó, envió y
    /// recibió, y si está cancelado. ListaTraspaso se pone antes de mostrarlo.
    /// </summary>
    public class XrTraspaso : ReporteLista
    {
        public List<TraspasoXpo> ListaTraspaso { get; set; }

        public XrTraspaso(string titulo, UnitOfWork session) : base(titulo, session)
        {
            Columna("No.", "IdTraspaso", 0.5, null, TextAlignment.MiddleCenter);
            Columna("Fecha", "Fecha", 1, "{0:dd/MM/yyyy HH:mm}");
            Columna("Origen", "Origen", 1.1);
            Columna("Destino", "Destino", 1.1);
            Columna("Creó", "Creo", 1.2);
            Columna("Envió", "Envio", 1.2);
            Columna("Recibió", "Recibio", 1.2);
            Columna("¿CNL?", "IsCancelado", 0.5, null, TextAlignment.MiddleCenter);
        }

        protected override void Llenar()
        {
            // A missing origin or destination sucursal prints as the main warehouse. The send and
            // receive cells show the user's name, with the time on a second line, only when the
            // flag is set and the user exists. Otherwise they show a fixed not-sent or
            // not-received text.
            Secciones[0].Banda.DataSource = (ListaTraspaso ?? new List<TraspasoXpo>()).Select(t => new
            {
                t.IdTraspaso,
                t.Fecha,
                Origen = t.SucursalOrigen != null ? t.SucursalOrigen.Nombre : "BODEGA(Matriz)",
                Destino = t.SucursalDestino != null ? t.SucursalDestino.Nombre : "BODEGA(Matriz)",
                Creo = t.Usuario != null ? t.Usuario.NombreCompleto : string.Empty,
                Envio = t.Enviado && t.UsuarioXpoEnv != null ? t.UsuarioXpoEnv.NombreCompleto + "\n" + t.FechaEnvio.ToString("dd/MM/yyyy HH:mm") : "No ha sido enviado.",
                Recibio = t.Recibido && t.UsuarioRec != null ? t.UsuarioRec.NombreCompleto + "\n" + t.FechaRecibo.ToString("dd/MM/yyyy HH:mm") : "No ha sido recibido.",
                IsCancelado = SiNo(t.IsCancelado)
            }).ToList();
        }
    }
}
