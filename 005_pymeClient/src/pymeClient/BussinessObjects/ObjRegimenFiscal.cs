namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Clase para soportar la obtención del domicilio fiscal y régimen.
    /// </summary>
    public class ObjRegimenFiscal
    {
        /// <summary>
        /// This class holds only an identifier and a name; it has no address fields.
        /// </summary>
        private long idRegimen;
        /// <summary>
        /// Obtiene o establece el identificador del régimen fiscal.
        /// </summary>
        public long IdRegimen
        {
            get { return idRegimen; }
            set { idRegimen = value; }
        }
        private string nombre;
        /// <summary>
        /// Obtiene o establece el nombre del régimen fiscal.
        /// </summary>
        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
    }
}
