namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Clase que representa una entidad.
    /// </summary>
    public class ObjTipoAdquisicion
    {
        private long idTipoAdquisicion;
        /// <summary>
        /// Obtiene o establece el identificador del tipo de adquisición.
        /// </summary>
        public long IdTipoAdquisicion
        {
            get { return idTipoAdquisicion; }
            set { idTipoAdquisicion = value; }
        }
        private string nombreTipoAdquisicion;
        /// <summary>
        /// Obtiene o establece el tipo de adquisición.
        /// </summary>
        public string NombreTipoAdquisicion
        {
            get { return nombreTipoAdquisicion; }
            set { nombreTipoAdquisicion = value; }
        }
        /// <summary>
        /// Obtiene la representación de la instancia.
        /// </summary>
        /// <returns>Cadena que representa la instancia.</returns>
        public override string ToString()
        {
            // The name is returned as is, not uppercased, and it is null when unset.
            return NombreTipoAdquisicion;
        }
    }
}
