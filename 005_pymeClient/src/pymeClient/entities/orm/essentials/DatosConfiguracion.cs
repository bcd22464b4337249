/*
 * Gathers one company's configuration: contact and fiscal identity, database connection values,
 * printers and ticket options, the fiscal period and invoicing defaults. It also holds certificate
 * and key file paths with their passwords, mailbox settings, the list of fiscal regimes and
 * licence data. Most properties are straight field accessors, but a few derive values on read.
 * NombreBdContabilidadGubernamental appends "_cg" to NombreBD, PathFile builds and caches a
 * default path from the executable location and RfcEmpresa, NumeroDecimalesDefecto falls back to
 * 2, and ToString composes a label. Because the class is marked Serializable, formatter-based
 * serialization covers every instance field, the password strings included.
 */
using System;
using System.Collections.Generic;
using entities.orm.empresarial;
using System.Reflection;

namespace pymeClient.entities.orm.essentials
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public partial class DatosConfiguracion
    {
        private String nombreContacto;
        private String apellidosContacto;
        private String telefonosContacto;
        private String direccionContacto;
        private String correoContacto;
        private String rfcEmpresa;
        private String nombreRazonSocial;
        private String serial;
        private String ipServidorBD;
        private String usuarioBD;
        /// <summary>
        /// Database, mail, reseller and certificate passwords are held as plain strings in fields
        /// like this one, and their getters return them as stored.
        /// </summary>
        private String passwordBD;
        private String nombreBD;
        /// <summary>
        /// Defaults to 0 until set, because the class does not supply a standard port.
        /// </summary>
        private int puertoBD;
        private String pathFile;
        private String nombreImpresoraTicket;
        /// <summary>
        /// This is the only field here with an initializer: font size starts as the text "6" and is
        /// kept as a string rather than a number.
        /// </summary>
        private string fontsSize = "6"; 
        private String nombreImpresoraReporte;
        private bool imprimirTicket;
        /// <summary>
        /// The fiscal month and year are plain ints with no range check, so values such as 0 or 13
        /// are accepted as given.
        /// </summary>
        private int mesEjercicio;
        private int anioEjercicio;
        private int tipoFacturacion;
        private int tiempoMsj;
        private decimal saldoInicial;
        private int diasEntrega;
        private bool visibleInicializacionSaldo;
        private int tiempoAct;
        private bool expideDonativos;
        private bool mostrarVersionPreliminar;
        private bool incluirLeyendaPie;
        private string correoProduccion;
        private string pwdCorreoProduccion;
        private bool calcularIvaCotizaciones;
        private bool isCotizacionDefecto;
        private String direccionAlternaSucursal;
        /// <summary>
        /// The exchange rate is text here, unlike the decimal TipoCambio in MetodoPagoDetalle, so
        /// callers must parse it before doing arithmetic.
        /// </summary>
        private String tipoDeCambio;
        private String moneda;
        private string lugarDeExpedicion;
        private Int64 tipoDistribucion;
        private string rutaArchivoCertificado;
        private string uiddRevendedor;
        private string passwordRevendedor;
        private string rutaArchivoLlave;
        private string passwordArchivoCerKey;
        private string numCertificado;
        private bool configuracionFacturacionCompleta;
        /// <summary>
        /// Null until assigned: the getter never creates an empty list, so callers that iterate
        /// ListaRegimenes must handle null.
        /// </summary>
        private List<EmpresaTieneRegimenesFiscales> listaRegimenes;
        private int comprobantePorDefecto;
        private string unidadMedidaDescripcion;
        private bool miBuzonSsl;
        private string miBuzonCorreo;
        private string miBuzonPassword;
        /// <summary>
        /// The mail port is also kept as a string, unlike the int puertoBD.
        /// </summary>
        private string miBuzonPuerto;
        private string miBuzonServidorCorreo;
        private bool isVersionDetalladoReciboNomina;
        private bool isKeyVigente;
        /// <summary>
        /// DateExpires defaults to DateTime.MinValue and IsKeyVigente to false, and neither is
        /// derived from the other here.
        /// </summary>
        private DateTime dateExpires;
        /// <summary>
        /// Holds the raw value; the NumeroDecimalesDefecto getter substitutes 2 when it is 0 or
        /// negative.
        /// </summary>
        private int numeroDecimalesDefecto;

        public string NombreContacto
        {
            get { return nombreContacto; }
            set { nombreContacto = value; }
        }

        public string ApellidosContacto
        {
            get { return apellidosContacto; }
            set { apellidosContacto = value; }
        }

        public string TelefonosContacto
        {
            get { return telefonosContacto; }
            set { telefonosContacto = value; }
        }

        public string DireccionContacto
        {
            get { return direccionContacto; }
            set { direccionContacto = value; }
        }

        public string CorreoContacto
        {
            get { return correoContacto; }
            set { correoContacto = value; }
        }

        public string RfcEmpresa
        {
            get { return rfcEmpresa; }
            set { rfcEmpresa = value; }
        }

        public String NombreRazonSocial
        {
            get { return nombreRazonSocial; }
            set { nombreRazonSocial = value; }
        }

        public String Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        public string IpServidorBD
        {
            get { return ipServidorBD; }
            set { ipServidorBD = value; }
        }

        public string UsuarioBD
        {
            get { return usuarioBD; }
            set { usuarioBD = value; }
        }

        public string PasswordBD
        {
            get { return passwordBD; }
            set { passwordBD = value; }
        }

        public string NombreBD
        {
            get { return nombreBD; }
            set { nombreBD = value; }
        }

        /// <summary>
        /// Computed on every read from the nombreBD field, with no setter: "empresa" gives
        /// "empresa_cg", and a null nombreBD gives just "_cg", since string concatenation treats
        /// null as empty.
        /// </summary>
        public string NombreBdContabilidadGubernamental
        {
            get { return nombreBD + "_cg"; }
        }
        
        public int PuertoBD
        {
            get { return puertoBD; }
            set { puertoBD = value; }
        }

        public string PathFile
        {
            get
            {
                // The getter writes the field: on a read with an empty or null path, it builds one
                // from EmpresaSingleton.GetAbsoluteExecutablePath, RfcEmpresa and ".eempresa" and
                // keeps it. A later change to RfcEmpresa therefore does not move the path. With
                // RfcEmpresa "ABC" the name part is "ABC.eempresa"; with RfcEmpresa unset it is
                // just ".eempresa", and that is cached too. Assigning null or "" makes the next
                // read rebuild it.
                if (pathFile == null || pathFile.Equals("")) pathFile = EmpresaSingleton.GetAbsoluteExecutablePath() + RfcEmpresa + ".eempresa";
                return pathFile;
            }
            set { pathFile = value; }
        }

        public override string ToString()
        {
            // Builds a label such as "ABC - Empresa (Demo)" when DescripcionLicencia is "Demo". A
            // null or empty DescripcionLicencia drops the parenthesised part, giving "ABC -
            // Empresa".
            return RfcEmpresa + " - " + NombreRazonSocial + (string.IsNullOrEmpty(DescripcionLicencia) ? "" : string.Format(" ({0})", DescripcionLicencia));
        }

        public string NombreImpresoraTicket
        {
            get { return nombreImpresoraTicket; }
            set { nombreImpresoraTicket = value; }
        }

        public string NombreImpresoraReporte
        {
            get { return nombreImpresoraReporte; }
            set { nombreImpresoraReporte = value; }
        }

        public bool ImprimirTicket
        {
            get { return imprimirTicket; }
            set { imprimirTicket = value; }
        }

        public string FontsSize
        {
            get
            {
                return fontsSize;
            }
            set
            {
                fontsSize = value;
            }
        }

        public int MesEjercicio
        {
            get { return mesEjercicio; }
            set { mesEjercicio = value; }
        }

        public int AnioEjercicio
        {
            get { return anioEjercicio; }
            set { anioEjercicio = value; }
        }

        public int TipoFacturacion
        {
            get { return tipoFacturacion; }
            set { tipoFacturacion = value; }
        }

        public int TiempoMsj
        {
            get { return tiempoMsj; }
            set { tiempoMsj = value; }
        }

        public decimal SaldoInicial
        {
            get { return saldoInicial; }
            set { saldoInicial = value; }
        }

        public int DiasEntrega
        {
            get { return diasEntrega; }
            set { diasEntrega = value; }
        }

        public bool VisibleInicializacionSaldo
        {
            get { return visibleInicializacionSaldo; }
            set { visibleInicializacionSaldo = value; }
        }

        public int TiempoAct
        {
            get { return tiempoAct; }
            set { tiempoAct = value; }
        }

        public bool ExpideDonativos
        {
            get { return expideDonativos; }
            set { expideDonativos = value; }
        }

        /// <summary>
        /// The property name is spelled differently from its field mostrarVersionPreliminar, so
        /// binding code must use the property spelling.
        /// </summary>
        public bool MostrarVersionPreeliminar
        {
            get { return mostrarVersionPreliminar; }
            set { mostrarVersionPreliminar = value; }
        }

        public bool IncluirLeyendaPie
        {
            get { return incluirLeyendaPie; }
            set { incluirLeyendaPie = value; }
        }

        /// <summary>
        /// CorreoProducion and PwdCorreoProducion likewise differ in spelling from their fields
        /// correoProduccion and pwdCorreoProduccion.
        /// </summary>
        public String CorreoProducion
        {
            get { return correoProduccion; }
            set { correoProduccion = value; }
        }

        public String PwdCorreoProducion
        {
            get { return pwdCorreoProduccion; }
            set { pwdCorreoProduccion = value; }
        }

        public bool CalcularIvaCotizaciones
        {
            get { return calcularIvaCotizaciones; }
            set { calcularIvaCotizaciones = value; }
        }

        public bool IsCotizacionDefecto
        {
            get { return isCotizacionDefecto; }
            set { isCotizacionDefecto = value; }
        }

        public String DireccionAlternaSucursal
        {
            get { return direccionAlternaSucursal; }
            set { direccionAlternaSucursal = value; }
        }

        public String TipoDeCambio
        {
            get { return tipoDeCambio; }
            set { tipoDeCambio = value; }
        }

        public String Moneda
        {
            get { return moneda; }
            set { moneda = value; }
        }

        public string LugarDeExpedicion
        {
            get { return lugarDeExpedicion; }
            set { lugarDeExpedicion = value; }
        }

        /// <summary>
        /// Stored as a 64-bit integer, unlike the int fields around it such as tipoFacturacion.
        /// </summary>
        public Int64 TipoDistribucion
        {
            get { return tipoDistribucion; }
            set { tipoDistribucion = value; }
        }

        public string RutaArchivoCertificado
        {
            get { return rutaArchivoCertificado; }
            set { rutaArchivoCertificado = value; }
        }

        public string UiddRevendedor
        {
            get { return uiddRevendedor; }
            set { uiddRevendedor = value; }
        }

        public string PasswordRevendedor
        {
            get { return passwordRevendedor; }
            set { passwordRevendedor = value; }
        }

        public string RutaArchivoLlave
        {
            get { return rutaArchivoLlave; }
            set { rutaArchivoLlave = value; }
        }

        public string PasswordArchivoCerKey
        {
            get { return passwordArchivoCerKey; }
            set { passwordArchivoCerKey = value; }
        }

        public String NumCertificado
        {
            get { return numCertificado; }
            set { numCertificado = value; }
        }

        /// <summary>
        /// This is a stored flag only: it is not computed from the certificate, key or password
        /// fields, so callers must keep it in step with them.
        /// </summary>
        public bool ConfiguracionFacturacionCompleta
        {
            get { return configuracionFacturacionCompleta; }
            set { configuracionFacturacionCompleta = value; }
        }

        public List<EmpresaTieneRegimenesFiscales> ListaRegimenes
        {
            get { return listaRegimenes; }
            set { listaRegimenes = value; }
        }

        public int ComprobantePorDefecto
        {
            get { return comprobantePorDefecto; }
            set { comprobantePorDefecto = value; }
        }


        public String UnidadMedidaDescripcion
        {
            get { return unidadMedidaDescripcion; }
            set { unidadMedidaDescripcion = value; }
        }

        public bool MiBuzonSSL
        {
            get { return miBuzonSsl; }
            set { miBuzonSsl = value; }
        }

        public String MiBuzonCorreo
        {
            get { return miBuzonCorreo; }
            set { miBuzonCorreo = value; }
        }

        public String MiBuzonPassword
        {
            get { return miBuzonPassword; }
            set { miBuzonPassword = value; }
        }

        public String MiBuzonPuerto
        {
            get { return miBuzonPuerto; }
            set { miBuzonPuerto = value; }
        }

        public String MiBuzonServidorCorreo
        {
            get { return miBuzonServidorCorreo; }
            set { miBuzonServidorCorreo = value; }
        }

        public bool IsVersionDetalladoReciboNomina
        {
            get { return isVersionDetalladoReciboNomina; }
            set { isVersionDetalladoReciboNomina = value; }
        }

        public bool IsKeyVigente
        {
            get { return isKeyVigente; }
            set { isKeyVigente = value; }
        }

        public DateTime DateExpires
        {
            get { return dateExpires; }
            set { dateExpires = value; }
        }

        public int NumeroDecimalesDefecto
        {
            // An unset, 0 or negative value reads as 2, so setting -1 returns 2 while setting 4
            // returns 4. The setter stores the raw value, so what is read can differ from what was
            // written.
            get { return (numeroDecimalesDefecto <= 0) ? 2 : numeroDecimalesDefecto; }
            set { numeroDecimalesDefecto = value; }
        }

        /// <summary>
        /// Feeds the optional suffix in ToString; when it is null or empty, the label shows no
        /// licence part.
        /// </summary>
        public string DescripcionLicencia { get; set; }
        public string LugarExpedicionNomina { get; set; }
        /// <summary>
        /// Null until assigned, and nothing in this class creates or checks it.
        /// </summary>
        public pymeClient.Brokers.Rest.Auth.CodeAuth CodeAuth { get; set; }
    }
}
