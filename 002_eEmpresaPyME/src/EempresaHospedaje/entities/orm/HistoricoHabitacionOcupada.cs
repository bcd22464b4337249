using System;
using System.Collections.Generic;

namespace EempresaHospedaje.entities.orm
{
    /// <summary>
    /// Estancia en una habitación, con lo que se consumió durante ella: del huésped (un cliente de eEmpresa), sus
    /// fechas de entrada y salida y la tarifa por noche. Al registrar la salida se vende todo en una nota de venta
    /// (que la guarda en RemisionXpo.IdHistoricoHabitacionOcupada) y la habitación queda libre.
    /// </summary>
    public class HistoricoHabitacionOcupada
    {
        public long IdHistoricoHabitacionOcupada { get; set; }
        public string NumeroHabitacion { get; set; }
        public long IdCliente { get; set; }
        public string Huesped { get; set; }
        public DateTime FechaEntrada { get; set; }
        public DateTime FechaSalida { get; set; }
        public double Tarifa { get; set; }
        public long IdUsuario { get; set; }

        /// <summary>
        /// Cuándo se registró la salida; null mientras la habitación está ocupada.
        /// </summary>
        public DateTime? FechaSalidaReal { get; set; }

        /// <summary>
        /// Noches que se cobran: de la fecha de entrada a la de salida, al menos una.
        /// </summary>
        public int Noches { get { return Math.Max(1, (FechaSalida.Date - FechaEntrada.Date).Days); } }

        public List<HistoricoConsumoHabitacionOcupada> ListaHistoricoConsumoHabitacion { get; set; } = new List<HistoricoConsumoHabitacionOcupada>();
    }
}
