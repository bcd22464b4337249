using System;
using System.Reflection;

namespace entities.orm.essentials
{
    /// <summary>
    /// TERMINALES O COMPUTADORAS QUE INTERACTUAN CON EL SISTEMA
    /// </summary>
    /// 
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Terminal 
    {
        #region variables

        /// <summary>
        /// Values above 0 mean the terminal has an id. ToString relies on this.
        /// </summary>
        private long idTerminal;
        /// <summary>
        /// The hardware and OS fields below are plain strings; nothing here checks or normalizes
        /// their format.
        /// </summary>
        private string productMB;
        private string serialNumberMB;
        private string nombreSO; 
        private string usuarioPC;
        private string macAddress;
        private string idProcesador;
        private string nombrePC;
        private string serialNumberHD;
        private string serialNumberBIOS;
        private string serialNumberSO;
        private bool isEliminada;
        private string _descripcionString;
        /// <summary>
        /// The sync settings below say how this terminal reaches its sync server; they are stored
        /// only.
        /// </summary>
        private TypeTerminal typeTerminal;
        private string serverSync;
        private string databaseNameServerSync;
        private string usserServerSync;
        private string passwordServerSync;
        /// <summary>
        /// Default 0 when no port is set.
        /// </summary>
        private int portServerSync;

        #endregion

        #region propiedades
        /// <summary>
        /// IDENTIFICADOR INTERNO
        /// </summary>       
        public long IdTerminal
        {
            get { return idTerminal; }
            set { idTerminal = value; }
        }
        /// <summary>
        /// PRODUCTO DE LA TARJETA MADRE
        /// </summary>
        public String ProductMB
        {
            get { return productMB; }
            set { productMB = value; }
        }
        /// <summary>
        /// NUMERO DE SERIE DE LA TARJETA MADRE
        /// </summary>
        public String SerialNumberMB
        {
            get { return serialNumberMB; }
            set { serialNumberMB = value; }
        }
        /// <summary>
        /// NOMBRE DE SISTEMA OPERATIVO
        /// </summary>
        public String NombreSO
        {
            get { return nombreSO; }
            set { nombreSO = value; }
        }
        /// <summary>
        /// USUARIO DE LA COMPUTADORA; NO EL QUE SE USA PARA ENTRAR AL SISTEMA
        /// </summary>
        public String UsuarioPC
        {
            get { return usuarioPC; }
            set { usuarioPC = value; }
        }
        /// <summary>
        /// MAC ADDRESS DE LA TARJETA
        /// </summary>
        public String MacAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }
        /// <summary>
        /// ID DEL PROCESADOR
        /// </summary>
        public String IdProcesador
        {
            get { return idProcesador; }
            set { idProcesador = value; }
        }
        /// <summary>
        /// NOMBRE DEL EQUIPO, POR DEFECTO LO ASIGNA WINDOWS
        /// </summary>
        public String NombrePC
        {
            get { return nombrePC; }
            set { nombrePC = value; }
        }
        /// <summary>
        /// NUMERO DE SERIE DISCO DURO
        /// </summary>
        public String SerialNumberHD
        {
            get { return serialNumberHD; }
            set { serialNumberHD = value; }
        }
        /// <summary>
        /// NUMERO DE SERIE DE LA BIOS
        /// </summary>
        public String SerialNumberBIOS
        {
            get { return serialNumberBIOS; }
            set { serialNumberBIOS = value; }
        }
        /// <summary>
        /// NUMERO DE SERIE DEL SISTEMA OPERATIVO
        /// </summary>
        public String SerialNumberSO
        {
            get { return serialNumberSO; }
            set { serialNumberSO = value; }
        }
        /// <summary>
        /// INDICADOR DE ELIMINADO
        /// </summary>
        public bool IsEliminada
        {
            get { return isEliminada; }
            set { isEliminada = value; }
        }

        /// <summary>
        /// An id of 42 with nombrePC "CAJA1" and nombreSO "Win7" gives "(00000042)-CAJA1-Win7". D8
        /// pads to eight digits but does not cut longer ids. An id of zero or less gives "no
        /// asignado".
        /// </summary>
        public override string ToString()
        {
            if (idTerminal > 0)
            {
                return string.Format("({0})-{1}-{2}", idTerminal.ToString("D8"), nombrePC, nombreSO);
            }
            else
            {
                return "no asignado";
            }
        }

        /// <summary>
        /// Stored only; nothing here builds it from the other fields.
        /// </summary>
        public string DescripcionString
        {
            get 
            {
                return _descripcionString;
            }
            set 
            {
                _descripcionString = value;
            }
        }

        public TypeTerminal TypeTerminal
        {
            get { return typeTerminal; }
            set { typeTerminal = value; }
        }

        public string ServerSync
        {
            get { return serverSync; }
            set { serverSync = value; }
        }

        public string DatabaseNameServerSync
        {
            get { return databaseNameServerSync; }
            set { databaseNameServerSync = value; }
        }

        public string UsserServerSync
        {
            get { return usserServerSync; }
            set { usserServerSync = value; }
        }

        public string PasswordServerSync
        {
            get { return passwordServerSync; }
            set { passwordServerSync = value; }
        }

        public int PortServerSync
        {
            get { return portServerSync; }
            set { portServerSync = value; }
        }

        #endregion 
    }
}
