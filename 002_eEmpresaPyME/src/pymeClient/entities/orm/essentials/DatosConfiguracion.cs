/*
 * Holds company configuration flags and values as plain properties, most backed by private fields.
 * The setters do no validation, so any value is stored as given. Two read-only properties derive
 * state from other values. IsBasculaConfig reports whether a scale configuration is present and
 * usable. IsPersonaFisica decides from the length of rfcEmpresa.
 */
using System;
using System.Reflection;
using System.IO.Ports;

namespace pymeClient.entities.orm.essentials
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public partial class DatosConfiguracion
    {
        /// <summary>
        /// Leaves every member at its default: false flags, 0 integers, null strings, a null
        /// Bascula and DateTime.MinValue for CaducidadContabilidad.
        /// </summary>
        public DatosConfiguracion()
        {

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
        /// A value type, so an unset expiry reads as DateTime.MinValue rather than null.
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

        int _modoAgregarProductos;
        public int ModoAgregarProductos
        {
            get { return _modoAgregarProductos; }
            set { _modoAgregarProductos = value; }
        }


        public pymeClient.utils.BasculaConfig Bascula { get; set; }
        /// <summary>
        /// True only when Bascula exists, PortName is non-empty and GetSerialPort returns an
        /// object. Evaluation stops at the first failing check, so GetSerialPort is never called on
        /// a null Bascula or with an empty port name.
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
        /// An auto-property with no backing field, unlike most members here. It holds whatever
        /// default TypeVentaDefecto has until it is set.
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

        /// <summary>
        /// True exactly when rfcEmpresa is 13 characters long. For example, a 13-character value
        /// gives true and a 12-character value gives false.
        /// </summary>
        public bool IsPersonaFisica
        {
            get
            {
                return rfcEmpresa.Length == 13 ? true : false;
            }
        }

        public string RegistroPatronal { get; set; }
    }



}
