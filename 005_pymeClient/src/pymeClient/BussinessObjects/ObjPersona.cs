namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Clase para soportar la obtención de prospectos y clientes.
    /// </summary>
    public class ObjPersona
    {
        private long idPersona;
        /// <summary>
        /// Obtiene o establece Identificador de la persona.
        /// </summary>
        public long IdPersona
        {
            get { return idPersona; }
            set { idPersona = value; }
        }
        /// <summary>
        /// NombreCompleto and RazonSocial are kept apart, and ToString uses only NombreCompleto.
        /// </summary>
        private string nombreCompleto;
        /// <summary>
        /// Obtiene o establece el nombre completo de la persona.
        /// </summary>
        public string NombreCompleto
        {
            get { return nombreCompleto; }
            set { nombreCompleto = value; }
        }
        private string rfc;
        /// <summary>
        /// Obtiene o establece el Rfc de la persona.
        /// </summary>
        public string Rfc
        {
            get { return rfc; }
            set { rfc = value; }
        }
        private string nSucursal;
        /// <summary>
        /// Obtiene o establece el nombre de la sucursal.
        /// </summary>
        public string NSucursal
        {
            get { return nSucursal; }
            set { nSucursal = value; }
        }
        /// <summary>
        /// IdSucursal and NSucursal are set independently, and nothing here checks that the name
        /// matches the identifier.
        /// </summary>
        private long idSucursal;
        /// <summary>
        /// Obtiene o establece el identificador de la sucursal a la que pertenece la persona
        /// </summary>
        public long IdSucursal
        {
            get { return idSucursal; }
            set { idSucursal = value; }
        }
        private string nTipo;
        /// <summary>
        /// Obtiene o establece el valor que indica el tipo de la persona
        /// </summary>
        public string NTipo
        {
            get { return nTipo; }
            set { nTipo = value; }
        }
        private string codigo;
        /// <summary>
        /// Obtiene o establece el código asigando a la persona.
        /// </summary>
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        private string razonSocial;
        /// <summary>
        /// Obtiene o establece la razón social de la persona.
        /// </summary>
        public string RazonSocial
        {
            get { return razonSocial; }
            set { razonSocial = value; }
        }
        /// <summary>
        /// Telefonos holds all numbers as one string, separate from any ObjTelefono records.
        /// </summary>
        private string telefonos;
        /// <summary>
        /// Obtiene o establece la lista de los teléfonos.
        /// </summary>
        public string Telefonos
        {
            get { return telefonos; }
            set { telefonos = value; }
        }
        private string correo;
        /// <summary>
        /// Obtiene o establece el correo electrónico.
        /// </summary>
        public string Correo
        {
            get { return correo; }
            set { correo = value; }
        }
        private string direccion;
        /// <summary>
        /// Obtiene o establece la dirección completa.
        /// </summary>
        public string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }

        /// <summary>
        /// TipoCliente is an int code, and 0 when unset.
        /// </summary>
        private int tipoCliente;
        /// <summary>
        /// Obtiene o establece el tipo de cliente(General Particular, publicos, industria)
        /// </summary>
        public int TipoCliente
        {
            get { return tipoCliente; }
            set { tipoCliente = value; }
        }
        /// <summary>
        /// NumAlumnos, NumCobros and NivelEducativo are plain ints that default to 0. That is the
        /// same value an explicit zero gives.
        /// </summary>
        private int numAlumnos;
        /// <summary>
        /// Obtiene o establece el número de alumnos
        /// </summary>
        public int NumAlumnos
        {
            get { return numAlumnos; }
            set { numAlumnos = value; }
        }

        private int numCobros;
        /// <summary>
        /// Obtiene o establece el número de cobros
        /// </summary>
        public int NumCobros
        {
            get { return numCobros; }
            set { numCobros = value; }
        }

        private int nivelEducativo;
        /// <summary>
        /// Obtiene o establece el nivel educativo
        /// </summary>
        public int NivelEducativo
        {
            get { return nivelEducativo; }
            set { nivelEducativo = value; }
        }


        private string curp;
        /// <summary>
        /// Obtiene o establece el curp del cliente.
        /// </summary>
        public string Curp {
            get { return curp; }
            set { curp = value; }
        }

        private string rvoe;
        /// <summary>
        /// Obtiene o establece el rvoe del cliente.
        /// </summary>
        public string Rvoe {
            get { return rvoe; }
            set { rvoe = value; }
        }
        
        /// <summary>
        /// Obtenemos la representación de la cadena
        /// </summary>
        /// <returns>Cadena que representa el número de RFC y razón social</returns>
        public override string ToString()
        {
            // A null rfc or name concatenates as an empty string, so a missing rfc leaves a
            // leading space. ToUpper follows the current culture, e.g. "abc" and "def" give "ABC
            // DEF".
            string valor = this.rfc + " " + this.NombreCompleto;
            return valor.ToUpper();
        }
    }
}
