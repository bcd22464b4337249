namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Clase que facilita el acceso a los objetos de la Base de Datos, tabla ServidorCorreo. 
    /// </summary>
    public class ObjServidorCorreo
    {
        private string nombre;
        /// <summary>
        /// Obtiene o establece el nombre del proveedor o dominio.
        /// </summary>
        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
        /// <summary>
        /// Puerto is a string, so it is never parsed or range-checked here. Any text is accepted,
        /// including an empty value.
        /// </summary>
        private string puerto;
        /// <summary>
        /// Obtiene o establece el puerto.
        /// </summary>
        public string Puerto
        {
            get { return puerto; }
            set { puerto = value; }
        }
        /// <summary>
        /// Ssl defaults to false when not set.
        /// </summary>
        private bool ssl;
        /// <summary>
        /// Obtiene o establece el valor que indica el acceso requerido.
        /// </summary>
        public bool Ssl
        {
            get { return ssl; }
            set { ssl = value; }
        }
        /// <summary>
        /// Obtiene la representación de la instancia.
        /// </summary>
        /// <returns>Cadena que contiente la representación de la instancia.</returns>
        public override string ToString()
        {
            // A null Nombre or Puerto appears as empty text. The whole string is uppercased, e.g.
            // "mail.host" and "587" give "MAIL.HOST (587)".
            string valor = this.Nombre + " (" + this.Puerto + ")";
            return valor.ToUpper();
        }
    }
}
