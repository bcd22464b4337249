namespace EempresaHospedaje.entities.orm
{
    /// <summary>
    /// Habitación del módulo de hotel; cada una se vende como un servicio cuyo código es su número.
    /// </summary>
    public class Habitacion
    {
        public string NumeroHabitacion { get; set; }
        public string Descripcion { get; set; }
        public byte[] Imagen { get; set; }

        /// <summary>
        /// Servicio (ItemXpo) con que se vende la habitación.
        /// </summary>
        public long Id_Item { get; set; }

        /// <summary>
        /// Estancia en curso (sin salida registrada); null si la habitación está libre.
        /// </summary>
        public HistoricoHabitacionOcupada Estancia { get; set; }

        public string Estado { get { return Estancia == null ? "Libre" : "Ocupada"; } }
    }
}
