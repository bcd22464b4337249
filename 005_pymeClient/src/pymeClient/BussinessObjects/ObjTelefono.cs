namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Clase para soportar la obtención de los datos del teléfono
    /// </summary>
    public class ObjTelefono
    {
        private long idTelefono;
        /// <summary>
        /// Obtiene o establece el identificador del teléfono
        /// </summary>
        public long IdTelefono
        {
            get { return idTelefono; }
            set { idTelefono = value; }
        }
        /// <summary>
        /// Numero is a string, so leading zeros and extensions are kept as typed.
        /// </summary>
        private string numero;
        /// <summary>
        /// Obtiene o establece el número o extensión del teléfono
        /// </summary>
        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }
        /// <summary>
        /// IdTipoTelefono and CategoriaTelefono are stored separately, and nothing here keeps them
        /// consistent.
        /// </summary>
        private long idTipoTelefono;
        /// <summary>
        /// Obtiene o establece el identificador del tipo del teléfono
        /// </summary>
        public long IdTipoTelefono
        {
            get { return idTipoTelefono; }
            set { idTipoTelefono = value; }
        }
        private string categoriaTelefono;
        /// <summary>
        /// Obtiene o establece la categoria del teléfono
        /// </summary>
        public string CategoriaTelefono
        {
            get { return categoriaTelefono; }
            set { categoriaTelefono = value; }
        }
        /// <summary>
        /// IdPersona refers to the owning person's identifier, as in ObjPersona.IdPersona. It is 0
        /// when unset.
        /// </summary>
        private long idPersona;
        /// <summary>
        /// Obtiene o establece el identificador de la persona a la que pertenece el teléfono
        /// </summary>
        public long IdPersona
        {
            get { return idPersona; }
            set { idPersona = value; }
        }
    }
}
