using System.Collections.Generic;

namespace EempresaHospedaje.entities.orm
{
    /// <summary>
    /// Estancia en una habitación, con lo que se consumió durante ella (la nota de venta la guarda en
    /// RemisionXpo.IdHistoricoHabitacionOcupada).
    /// </summary>
    public class HistoricoHabitacionOcupada
    {
        public long IdHistoricoHabitacionOcupada { get; set; }
        public List<HistoricoConsumoHabitacionOcupada> ListaHistoricoConsumoHabitacion { get; set; } = new List<HistoricoConsumoHabitacionOcupada>();
    }
}
