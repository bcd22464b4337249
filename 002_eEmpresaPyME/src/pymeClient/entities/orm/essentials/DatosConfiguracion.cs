using System;
using eEmpresaPyME.entities.XpoDB;
using System.Speech.Synthesis;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Reflection;
using System.IO.Ports;

namespace pymeClient.entities.orm.essentials
{
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class DatosConfiguracion
    {
        public DatosConfiguracion()
        {

        }


        string nombreContacto;

        public string NombreContacto
        {
            get { return nombreContacto; }
            set { nombreContacto = value; }
        }
        
        string apellidosContacto;
        public string ApellidosContacto
        {
            get { return apellidosContacto; }
            set { apellidosContacto = value; }
        }
        string telefonosContacto;

        public string TelefonosContacto
        {
            get { return telefonosContacto; }
            set { telefonosContacto = value; }
        }
        string direccionContacto;

        public string DireccionContacto
        {
            get { return direccionContacto; }
            set { direccionContacto = value; }
        }
        string correoContacto;

        public string CorreoContacto
        {
            get { return correoContacto; }
            set { correoContacto = value; }
        }

        string rfcEmpresa;

        public string RfcEmpresa
        {
            get { return rfcEmpresa; }
            set { rfcEmpresa = value; }
        }

        string nombreRazonSocial;

        public string NombreRazonSocial
        {
            get { return nombreRazonSocial; }
            set { nombreRazonSocial = value; }
        }

        string serial;

        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        string ipServidorBD;

        public string IpServidorBD
        {
            get { return ipServidorBD; }
            set { ipServidorBD = value; }
        }

        string usuarioBD;

        public string UsuarioBD
        {
            get { return usuarioBD; }
            set { usuarioBD = value; }
        }

        /// <summary>
        /// The database password is held here as plain text, just like the other connection fields.
        /// </summary>
        string passwordBD;

        public string PasswordBD
        {
            get { return passwordBD; }
            set { passwordBD = value; }
        }

        string nombreBD;

        public string NombreBD
        {
            get { return nombreBD; }
            set { nombreBD = value; }
        }

        /// <summary>
        /// PuertoBD defaults to 0 until it is assigned, and the setter accepts any value.
        /// </summary>
        int puertoBD;

        public int PuertoBD
        {
            get { return puertoBD; }
            set
            {
                puertoBD = value;
            }
        }

        string pathFile;

        public string PathFile
        {
            get { return pathFile; }
            set { pathFile = value; }
        }

        public override string ToString()
        {
            String[] RFC_FISICAS = {"REPECO", "CBB", "CFD", "CFDI"};
            return RfcEmpresa + " - " + NombreRazonSocial + " - (" + IpServidorBD + ")";
        }

        string _nombreImpresoraTicket;
        public string NombreImpresoraTicket
        {
            get { return _nombreImpresoraTicket; }
            set { _nombreImpresoraTicket = value; }
        }
        string _nombreImpresoraReporte;
        public string NombreImpresoraReporte
        {
            get { return _nombreImpresoraReporte; }
            set { _nombreImpresoraReporte = value; }
        }
        bool _imprimirTicket;
        public bool ImprimirTicket
        {
            get { return _imprimirTicket; }
            set { _imprimirTicket = value; }
        }
        /// <summary>
        /// The ticket font size is kept as text and starts at "6", so a configuration that never
        /// sets it still prints with a size.
        /// </summary>
        string _fontsSize = "6";
        public string FontsSize
        {
            get { return _fontsSize; }
            set { _fontsSize = value; }
        }

        bool _usaIventarios;
        /// <summary>
        /// Determina si la empresa usa inventarios en base a los calculos efectuados por el programa 
        /// <br>return true si usa inventarios de lo contrario sus inventarios estan desactualizados o no los usa</br>
        /// </summary>
        public bool UsaIventarios
        {
            get { return _usaIventarios; }
            set { _usaIventarios = value; }
        }

        int _tipoSoft;
        /// <summary>
        /// Determina el tiopo de software porque existen diferentes versiones en diferentes giros
        /// </summary>
        public int TipoSoft
        {
            get { return _tipoSoft; }
            set { _tipoSoft = value; }
        }

        string _sistema;

        public string Sistema
        {
            get { return _sistema; }
            set { _sistema = value; }
        }

        bool _nominaActivo;

        public bool NominaActivo
        {
            get { return _nominaActivo; }
            set { _nominaActivo = value; }
        }

        bool _nominaImpresionCorta;
        public bool NominaImpresionCorta
        {
            get { return _nominaImpresionCorta; }
            set { _nominaImpresionCorta = value; }
        }

        /// <summary>
        /// CaducidadContabilidad defaults to DateTime.MinValue when it is never assigned.
        /// </summary>
        DateTime _caducidadContabilidad;

        public DateTime CaducidadContabilidad
        {
            get { return _caducidadContabilidad; }
            set { _caducidadContabilidad = value; }
        }

        string _lugarExpedicion;
        public string LugarExpedicion
        {
            get { return _lugarExpedicion; }
            set { _lugarExpedicion = value; }
        }

        bool _corteCaja;
        public bool CorteCaja
        {
            get { return _corteCaja; }
            set { _corteCaja = value; }
        }

        bool _actualizarOffline;
        public bool ActualizarOffline
        {
            get { return _actualizarOffline; }
            set { _actualizarOffline = value; }
        }

        bool _solicitarIngreso;

        public bool SolicitarIngreso
        {
            get { return _solicitarIngreso; }
            set { _solicitarIngreso = value; }
        }


        bool _enviarCorreoClientes;
        public bool EnviarCorreoClientes
        {
            get { return _enviarCorreoClientes; }
            set { _enviarCorreoClientes = value; }
        }

        bool _correoRemitente;
        public bool CorreoRemitente
        {
            get { return _correoRemitente; }
            set { _correoRemitente = value; }
        }

        string _moneda;
        public string Moneda
        {
            get { return _moneda; }
            set { _moneda = value; }
        }


        bool _versionCortaTickets;
        public bool VersionCortaTickets
        {
            get { return _versionCortaTickets; }
            set { _versionCortaTickets = value; }
        }

        bool _imprimirDireccionEmpresa;
        public bool ImprimirDireccionEmpresa
        {
            get { return _imprimirDireccionEmpresa; }
            set { _imprimirDireccionEmpresa = value; }
        }

        /// <summary>
        /// ModoAgregarProductos is a numeric mode, and this class gives no meaning to its values.
        /// </summary>
        int _modoAgregarProductos;
        public int ModoAgregarProductos
        {
            get { return _modoAgregarProductos; }
            set { _modoAgregarProductos = value; }
        }


        public eEmpresaPyME.utils.Auxiliares.BasculaConfig Bascula { get; set; }
        /// <summary>
        /// This is true only when a scale object exists, its port name is not empty and
        /// GetSerialPort returns a port. A configured name with no usable port still gives false.
        /// </summary>
        public bool IsBasculaConfig
        {
            get
            {
                return (
                    Bascula != null
                    && !String.IsNullOrEmpty(Bascula.PortName)
                    && Bascula.GetSerialPort() != null
                );
            }
        }

        /// <summary>
        /// TipoVentaDefecto defaults to the enum's zero value unless it is assigned.
        /// </summary>
        public TypeVentaDefecto TipoVentaDefecto { get; set; }

        int _margenIzquierdoTicket;
        public int MargenIzquierdoTicket
        {
            get { return _margenIzquierdoTicket; }
            set { _margenIzquierdoTicket = value; }
        }

        int _margenSuperiorTicket;
        public int MargenSuperiorTicket
        {
            get { return _margenSuperiorTicket; }
            set { _margenSuperiorTicket = value; }
        }

        public string LugarExpedicionNomina { get; set; }
        public bool IsPersonaFisica
        {
            get
            {
                // IsPersonaFisica throws a NullReferenceException if RfcEmpresa was never set.
                // Only a 13-character RFC counts as a natural person, so a 12-character one gives
                // false.
                return rfcEmpresa.Length == 13 ? true : false;
            }
        }

        public pymeClient.Brokers.Rest.Auth.CodeAuth CodeAuth { get; set; }

        public string RegistroPatronal { get; set; }
    }



}
