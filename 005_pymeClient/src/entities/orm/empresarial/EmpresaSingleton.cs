/*
 * Holds the company context the whole client shares: database settings, active branch, terminal,
 * logged-in user and a cached Empresa record, all in static fields. Configuration must be set
 * first, through LoadSingleton, LoadConfiguracionExternal or the Configuracion setter.
 * GetConnectionStringMYSQL builds every company connection string from it, and GetInstance loads
 * or creates the Empresa row through that string. GetInstance then copies a few company fields
 * into static properties. The same state feeds the pipe-delimited log line and the bug-report
 * mail. The selected distribution drives display names, title colours and the key that encrypts
 * configuration files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using pymeClient.entities.orm.empresarial;
using pymeClient.entities.dao.empresarial;
using pymeClient.Brokers.Rest.Mail;
using pymeClient.BussinessObjects;
using pymeClient.entities.dao.empresarial.contabilidad;
using entities.dao.empresarial.contabilidad;
using System.IO;
using iCrypto;
using brateVex.utils;
using System.Reflection;
using entities.orm.essentials;
using MySql.Data.MySqlClient;
using System.Xml.Xsl;
using System.Net.NetworkInformation;
using System.Drawing;
using entities.dao.empresarial;
using pymeClient.entities.orm.essentials;
using pymeClient.entities.dao.essentials;
using pymeClient.ZalnoZa;
using pymeClient.utils;
using System.Windows.Forms;

namespace entities.orm.empresarial
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class EmpresaSingleton
    {
        #region Definiciones
        /// <summary>
        /// Cached company record. It is replaced on every GetInstance call while ReloadEmpresa is
        /// true, and LoadConfiguracionExternal sets it directly.
        /// </summary>
        private static Empresa empresaSingleton = null;
        /// <summary>
        /// Guards the load-then-insert sequence in crearEmpresaSingleton, so two threads of this
        /// process do not both find no row and both insert one.
        /// </summary>
        private static readonly object padlock = new object();
        public static long PageSizeDefault = (long)2000;
        public static string UiddTerminalCode = string.Empty;
        /// <summary>
        /// Shown as the version in the subject of ReportBugMail.
        /// </summary>
        public static string DeployVersion = string.Empty;
        /// <summary>
        /// Stays true unless LoadConfiguracionExternal runs with EEmpresaPyme. Once false,
        /// GetInstance stops reading the database and keeps whatever Empresa is cached.
        /// </summary>
        private static bool ReloadEmpresa = true;
        /// <summary>
        /// Recipients for ReportBugMail. LoadConfiguracionExternal may replace the list, and
        /// ReportBugMail adds a built-in address to it once.
        /// </summary>
        public static List<string> mailReportsBugs = new List<string>();

        /// <summary>
        /// Exportacion a formato Excel agosto 2015.
        /// </summary>
        public static XslCompiledTransform Transformv32;
        public const string uiddRevendedor = "YOUR_RESELLER_UIDD";
        public const string passwordRevendedor = "YOUR_RESELLER_PASSWORD";
        /// <summary>
        /// These delegate slots have no caller in this class and do nothing until other code
        /// assigns them.
        /// </summary>
        public delegate void LoadIconDelegate(object form);
        public static LoadIconDelegate LoadIcon;
        public delegate byte[] GetScreenShot();
        public static GetScreenShot ScreenShot;
        /// <summary>
        /// Selected product distribution. It picks the display name, the title colours and the
        /// configuration file key, so set it before reading or writing configuration files.
        /// </summary>
        public static TypeDistribucion CurrentDistribucion;
        public delegate bool CancelaFacturaForPyMEDelegate(long idCfd);
        public static CancelaFacturaForPyMEDelegate CancelaFacturaForPyMeDelegate;

        /// <summary>
        /// Backing fields for the static properties below. ReportInLogSingle reads some of them
        /// directly, so assigning through the field or the property has the same effect.
        /// </summary>
        private static Sucursal sucursalActiva;
        private static pymeClient.entities.orm.essentials.DatosConfiguracion configuracion;
        private static entities.orm.essentials.IUsuario usuarioLogueado;
        private static entities.orm.essentials.Terminal terminal;
        private static byte[] logo;

        public static string PasswordConfiguracion
        {
            get
            {
                // The key ends with the numeric value of CurrentDistribucion. Changing the
                // distribution therefore changes the key used by GetDatosConfiguracion and
                // PutDatosConfiguracion.
                return string.Format("YOUR_CONFIG_KEY_{0}",((int)CurrentDistribucion).ToString());
            }
        }

        public static bool IsPersonaMoral
        {
            get
            {
                bool toReturn = false;
                // The trimmed RFC length decides the result: 12 characters gives true here and 13
                // gives true in IsPersonaFisica. A missing configuration or empty RFC gives false
                // for both.
                if (Configuracion != null && !string.IsNullOrEmpty(Configuracion.RfcEmpresa))
                    toReturn = Configuracion.RfcEmpresa.Trim().Length == 12;
                return toReturn;
            }
        }

        /// <summary>
        /// GetInstance refreshes these three from the loaded company record whenever the stored
        /// values differ.
        /// </summary>
        public static string RegistroPatronal { get; set; }
        public static string CurpEmisor { get; set; }
        public static string CorreosElectronicosEmisor { get; set; }

        public static bool IsPersonaFisica
        {
            get
            {
                bool toReturn = false;
                // Counterpart of IsPersonaMoral: a trimmed RFC of exactly 13 characters gives
                // true, so at most one of the two is true for a given RFC.
                if (Configuracion != null && !string.IsNullOrEmpty(Configuracion.RfcEmpresa))
                    toReturn = Configuracion.RfcEmpresa.Trim().Length == 13;
                return toReturn;
            }
        }

        public static string KeyUpdate { get; set; }

        /// <summary>
        /// Constructor default
        /// </summary>
        private EmpresaSingleton()
        {
            ListaModulos = new List<Modulos>();
            configuracion = new pymeClient.entities.orm.essentials.DatosConfiguracion();
        }

        /// <summary>
        /// Obtiene el nombre de la distribución personal seleccionada
        /// </summary>
        /// <returns></returns>
        public static string GetDistributionName()
        {
            // Uses the distribution currently held in CurrentDistribucion.
            return GetDistributionName(CurrentDistribucion);
        }

        /// <summary>
        /// Obtiene el nombre de la distribución.
        /// </summary>
        /// <param name="distributionSelect"></param>
        /// <returns></returns>
        public static string GetDistributionName(TypeDistribucion distributionSelect)
        {
            string name = string.Empty;

            // Maps each known distribution to its display label. A value without a case returns an
            // empty string.
            switch (distributionSelect)
            {
                case TypeDistribucion.Telvovia:
                    name = "TELVOVIA";
                    break;
                case TypeDistribucion.EEduca:
                    name = "E-EDUCACION";
                    break;
                case TypeDistribucion.EMunicipio:
                    name = "E-MUNICIPIO";
                    break;
                case TypeDistribucion.EFacturacion:
                    name = "E-EMPRESA BASICO";
                    break;
                case TypeDistribucion.EEmpresaFacturacion:
                    name = "E-EMPRESA PLUS";
                    break;
                case TypeDistribucion.EGobierno:
                    name = "E-GOBIERNO";
                    break;
                case TypeDistribucion.EEmpresaPyme:
                    name = "E-EMPRESA PYME";
                    break;
                case TypeDistribucion.EEmpresaContadores:
                    name = "E-CONTABILIDAD";
                    break;
                default:
                    break;
            }

            return name;
        }

        /// <summary>
        /// Checks, in order: RFC and legal name, at least one fiscal regime row, an address with a
        /// positive id and its country, state and city, then non-empty street, colonia and postal
        /// code. The first failing check leaves false. GetInstance may load or create the company
        /// row first.
        /// </summary>
        public static bool IsDataComplete()
        {
            bool toReturn = false;
            Empresa emp = GetInstance();
            if (emp != null)
            {
                if (!string.IsNullOrEmpty(emp.RFC) && !string.IsNullOrEmpty(emp.RazonSocial))
                {
                    RegimenesFiscalesManagement regMana = new RegimenesFiscalesManagement();
                    // Reads the fiscal regimes for the company's id on every call; an empty result
                    // means incomplete data.
                    if (regMana.ToSelectAllByIdEmpresaDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), emp.IdEmpresa).Count > 0)
                    {
                        if (emp.Direccion != null && emp.Direccion.IdDireccion > 0 && emp.Direccion.Pais != null && emp.Direccion.Estado != null && emp.Direccion.Ciudad != null)
                        {
                            if (!string.IsNullOrEmpty(emp.Direccion.Calle) && !string.IsNullOrEmpty(emp.Direccion.Colonia) && !string.IsNullOrEmpty(emp.Direccion.CodigoPostal))
                                toReturn = true;
                        }
                    }
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Funcion directiva en la que se crea el singleton de empresa apartir de su definición valida en BD
        ///
        ///     Una empresa por concepto es obligatoria y sin ella cualquier operación esta invalida. Por eso mismo su manejo como singleton
        /// </summary>
        /// <param name="empresa"></param>
        private static void crearEmpresaSingleton(Empresa empresa)
        {

            // Everything below runs under the lock, so another caller cannot interleave with the
            // select-then-insert pair.
            lock (padlock)
            {
                // While reload is on, the row is read again on every GetInstance call, which
                // discards in-memory changes to the cached object.
                if (ReloadEmpresa)
                {
                    EmpresaManagement empMana = new EmpresaManagement();
                    CatalogoManagement catalogoMana = new CatalogoManagement();
                    //Buscamos la empresa
                    empresaSingleton = new EmpresaManagement().ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL());

                    //Si no existe en la BD es que la empresa aun no ha sido definida.
                    if (empresaSingleton == null)
                    {
                        //en este caso no importa si empresa viene nula, se crea un objeto por defecto
                        if (empresa == null)
                        {
                            // With no stored row and no argument, a default company is built from
                            // the RFC and legal name of the current configuration, so
                            // Configuracion must already be set.
                            empresa = new Empresa();
                            empresa.RFC = EmpresaSingleton.Configuracion.RfcEmpresa;
                            empresa.RazonSocial = EmpresaSingleton.Configuracion.NombreRazonSocial;
                        }
                        empresaSingleton = empresa;
                        // After saving, the row is read back so the cache holds the
                        // database-assigned values such as the id. A save returning zero or less
                        // throws, and the cache keeps the unsaved object.
                        if (empMana.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), empresaSingleton) > 0)
                            empresaSingleton = new EmpresaManagement().ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL());
                        else
                            throw new Exception("No se pudo crear la instancia singleton de empresa");
                    }

                }
            }
        }

        public static Empresa GetInstance()
        {
            // Same as GetInstance(null): an existing row is loaded, or a default one is created
            // from the configuration.
            return GetInstance(null);
        }

        public static Empresa GetInstance(Empresa empresa)
        {
            // The argument is only used when no company row exists yet; otherwise the stored row
            // wins.
            crearEmpresaSingleton(empresa);
            // The logo is fetched once and cached. A null result is fetched again on the next
            // call.
            if (logo == null)
                logo = EmpresaManagement.GetLogo(EmpresaSingleton.GetConnectionStringMYSQL());

            // Static mirrors are refreshed only for a company with a positive id. The legal name
            // is pushed into Configuracion too, so log lines and mails use the stored name.
            if (empresaSingleton.IdEmpresa > 0)
            {
                if (!empresaSingleton.NumeroRegistroPatronal.Equals(RegistroPatronal))
                    RegistroPatronal = empresaSingleton.NumeroRegistroPatronal;

                if (!empresaSingleton.RazonSocial.Equals(Configuracion.NombreRazonSocial))
                    Configuracion.NombreRazonSocial = empresaSingleton.RazonSocial;

                if (!empresaSingleton.Curp.Equals(CurpEmisor))
                    CurpEmisor = empresaSingleton.Curp;

                if (!empresaSingleton.CorreoElectronico.Equals(CorreosElectronicosEmisor))
                    CorreosElectronicosEmisor = empresaSingleton.CorreoElectronico;
            }
            return empresaSingleton;
        }

        /// <summary>
        /// Enviamos el log por correo
        /// </summary>
        public static bool SendLogToMail(string titulo, string subtitulo, string contenido,
            string[] to, bool IsCCO, string asunto, FileAttachRequest[] adjuntos)
        {
            bool toReturn = false;

            try
            {
                // Request attachments are copied into the broker's FileAttach type, keeping
                // content and file name.
                List<FileAttach> files = new List<FileAttach>();
                foreach (var adj in adjuntos)
                    files.Add(new FileAttach
                    {
                        Content = adj.Content,
                        FileName = adj.FileName
                    });

                // The body is the subtitle, an HTML line break and the content. The reseller
                // constants of this class are passed as the first two arguments.
                pymeClient.Brokers.DrateLinServicesBroker.SendMailCfdiToCustomerDrateLin(uiddRevendedor, passwordRevendedor, titulo, asunto, string.Format("{0} <br/>{1}", subtitulo, contenido), to,
                        true, files.ToArray(), titulo, string.Empty, string.Empty, string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                // Any failure, including a send error, is logged with code NO_NETWORK and never
                // reaches the caller.
                ReportInLogSingle(Utility.ELogLevel.ERROR, "NO_NETWORK", ex.Message, ex);
            }

            return toReturn;
        }

        public static bool AddSucursal(Sucursal suc)
        {
            SucursalManagement sucMana = new SucursalManagement();
            // Returns true only when ToSaveSQL returns a positive value.
            if (sucMana.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), suc) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Obtenemos la lista de sucursales que están definidas en BD
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<Sucursal> GetSucursales()
        {
            SucursalManagement sucMana = new SucursalManagement();
            // Reads every branch from the database on each call; nothing is cached.
            var rec = sucMana.ToSelectAllDesconectado(EmpresaSingleton.GetConnectionStringMYSQL());
            return rec;
        }

        /// <summary>
        /// Registramos el cliente en base de datos
        /// </summary>
        /// <param name="cliente"></param>
        public static bool AddCliente(Cliente cliente)
        {
            ClienteManagement cliMana = new ClienteManagement();
            // AddCliente and AddClienteSingle perform this same save, and both return true only
            // for a positive result.
            if (cliMana.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), cliente, null, null) > 0)
                return true;

            return false;
        }


        /// <summary>
        /// Registramos el cliente en base de datos
        /// </summary>
        /// <param name="cliente"></param>
        public static bool AddClienteSingle(Cliente cliente)
        {
            ClienteManagement cliMana = new ClienteManagement();
            if (cliMana.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), cliente, null, null) > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Obtenemos la lista de clientes
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<Cliente> GetClientes()
        {
            ClienteManagement cliMana = new ClienteManagement();
            // Only records of type TipoCliente.Cliente are returned, read fresh on each call.
            IList<Cliente> recAll = new ClienteManagement().ToSelectAllDesconectadoByTipoCliente(EmpresaSingleton.GetConnectionStringMYSQL(), (int)TipoCliente.Cliente);
            return recAll;
        }

        public static Sucursal SucursalActiva
        {
            get { return EmpresaSingleton.sucursalActiva; }
            set { EmpresaSingleton.sucursalActiva = value; }
        }

        public static pymeClient.entities.orm.essentials.DatosConfiguracion Configuracion
        {
            get { return EmpresaSingleton.configuracion; }
            set { EmpresaSingleton.configuracion = value; }
        }

        public static entities.orm.essentials.IUsuario UsuarioLogueado
        {
            get { return EmpresaSingleton.usuarioLogueado; }
            set { EmpresaSingleton.usuarioLogueado = value; }
        }

        /// <summary>
        /// Me describe la terminal en que se esta ejecutando la aplicación con respecto a un sistema específico y sucursal específica
        /// </summary>
        public static entities.orm.essentials.Terminal Terminal
        {
            get { return EmpresaSingleton.terminal; }
            set { EmpresaSingleton.terminal = value; }
        }



        /// <summary>
        /// Indica las operaciones desde el lado del sincronizador son habilitdas o inhabilitadas
        /// puede cambiar DINÁMICAMENTE durante la ejecución del aplicativo terminal
        /// </summary>
        public static bool IsTerminalSync = false;

        public static byte[] LogoEmpresa
        {
            get
            {
                // Loads the logo on first access and caches it. GetInstance fills the same cache.
                return logo ?? (logo = EmpresaManagement.GetLogo(EmpresaSingleton.GetConnectionStringMYSQL()));
            }
        }

        public static byte[] LogoCfdiScan
        {
            get;
            set;
        }

        #endregion

        #region Operaciones diversas

        /// <summary>
        /// Get the MYSQL connection string for the actual sigleton database
        /// </summary>
        /// <returns></returns>
        public static string GetConnectionStringMYSQL()
        {
            string toReturn = string.Empty;
            
            // A zero port becomes the MySQL default 3306 and is written back into the
            // configuration, so later readers also see 3306. Example: host dbhost, port 0 and
            // database PymeX give Server=dbhost;Port=3306;Database=PymeX;... with 200-second
            // connection and command timeouts.
            if (configuracion.PuertoBD == 0)
                configuracion.PuertoBD = 3306;

            toReturn = "Server=" + configuracion.IpServidorBD +
                                    ";Port=" + configuracion.PuertoBD +
                                    ";Database=" + configuracion.NombreBD +
                                   ";UID=" + configuracion.UsuarioBD +
                                  ";Password=" + configuracion.PasswordBD +
                                 ";Connection Timeout=200;default command timeout=200;";

            return toReturn;
        }

        public static string GetConnectionStringCgMysql()
        {
            // Uses the NombreBdContabilidadGubernamental database with the same server and
            // credentials. Unlike GetConnectionStringMYSQL, it keeps a zero port unchanged and
            // enables user variables.
            string connStr = "Server=" + Configuracion.IpServidorBD
                + ";Port=" + Configuracion.PuertoBD
                + ";Database=" + Configuracion.NombreBdContabilidadGubernamental
                + ";UID=" + Configuracion.UsuarioBD
                + ";Password=" + Configuracion.PasswordBD
                + ";Allow User Variables=True;";
            return connStr;
        }

        public static MySqlConnection ObtenerConexion()
        {
            string connectionString = GetConnectionStringCgMysql();
            MySqlConnection conn = new MySqlConnection(connectionString);
            // The connection is returned already open. The caller owns it and has to close or
            // dispose it.
            conn.Open();
            return conn;
        } 

        #endregion


        /// <summary>
        /// ReportInLog and ReportErrorInLogSingle both forward to ReportInLogSingle; the second
        /// fixes the level to ERROR.
        /// </summary>
        public static void ReportInLog(Utility.ELogLevel logLevel, string codigo, string mensaje, Exception excepcionReport)
        {
            ReportInLogSingle(logLevel, codigo, mensaje, excepcionReport);
        }

        public static void ReportErrorInLogSingle(string codigo, string mensaje, Exception excepcionReport)
        {
            ReportInLogSingle(Utility.ELogLevel.ERROR, codigo, mensaje, excepcionReport);
        }

        /// <summary>
        /// Builds one pipe-delimited line in a fixed column order, so every entry has the same
        /// column count. The columns are: an empty leading field, RFC, legal name, terminal id and
        /// PC name, branch id and name, login, code, message, exception message and stack trace.
        /// Missing context writes empty text, 0 for ids and No Sucursal for the branch name.
        /// </summary>
        public static void ReportInLogSingle(Utility.ELogLevel logLevel, string codigo, string mensaje, Exception excepcionReport = null)
        {
            StringBuilder content = new StringBuilder();
            content.Append("|" + string.Empty);

            if (Configuracion != null)
            {
                if (!string.IsNullOrEmpty(Configuracion.RfcEmpresa))
                    content.Append("|" + Configuracion.RfcEmpresa);
                else
                    content.Append("|" + string.Empty);

                if (!string.IsNullOrEmpty(Configuracion.NombreRazonSocial))
                    content.Append("|" + Configuracion.NombreRazonSocial);
                else
                    content.Append("|" + string.Empty);

            }
            else
            {
                content.Append("|" + string.Empty);
                content.Append("|" + string.Empty);
            }

            if (Terminal != null)
            {
                content.Append("|" + Terminal.IdTerminal.ToString());
                content.Append("|" + Terminal.NombrePC);
            }
            else
            {
                content.Append("|" + "0");
                content.Append("|" + string.Empty);
            }

            if (sucursalActiva != null)
            {
                // The check reads the backing field while the values come through the property;
                // both refer to the same object.
                content.Append("|" + SucursalActiva.IdSucursal.ToString());
                content.Append("|" + SucursalActiva.Nombre);
            }
            else
            {
                content.Append("|" + "0");
                content.Append("|" + "No Sucursal");
            }

            if (usuarioLogueado != null)
                content.Append("|" + UsuarioLogueado.Login);
            else
                content.Append("|" + string.Empty);


            // A null or empty code is logged as 0, so the code column is never blank.
            if (string.IsNullOrEmpty(codigo))
            {
                codigo = "0";
            }

            content.Append("|" + codigo);

            if (Configuracion != null)
            {
                // The message column also carries the serial and the numeric distribution, joined
                // by tildes; for example message Fallo, serial S1 and distribution 3 give
                // Fallo~S1~3.
                content.Append("|" + mensaje + "~" + Configuracion.Serial + "~" + ((int)EmpresaSingleton.CurrentDistribucion));
            }
            else
            {
                content.Append("|" + mensaje + "~Sin serial~" + ((int)EmpresaSingleton.CurrentDistribucion));
            }

            if (excepcionReport != null)
            {
                // Line breaks are replaced so the entry stays on one line. \n becomes a dot first,
                // then \r becomes a dash, so a \r\n pair ends up as -. (dash then dot).
                content.Append("|" + excepcionReport.Message?.Replace("\n", ".").Replace("\r", "-"));
                content.Append("|" + excepcionReport.StackTrace?.Replace("\n", ".").Replace("\r", "-"));
            }
            else
            {
                content.Append("|" + string.Empty);
                content.Append("|" + string.Empty);
            }

            // Every entry is written under one fixed category name, whatever the distribution.
            Utility.LoggingService.CLogger.WriteLog(logLevel, "Telvovia", content.ToString());
        }

        /// <summary>
        /// Report BUG by mail
        /// </summary>
        /// <param name="exception"></param>
        public static void ReportBugMail(Utility.ELogLevel logLevel, string codigo, Exception exception, byte[] screenShot)
        {
            string subject = string.Empty;
            string moreInfo = string.Empty;
            string message = string.Empty;
            string subtitle = string.Empty;
            List<string> mailTo = new List<string>();
            try
            {
                // The subject carries distribution, version, RFC, legal name, current time, level
                // and code. A null Configuracion throws here and ends in the catch, logged as
                // BK_04_MISC_001.
                subject = string.Format("BUG: ({0} V. {3} RFC: {1} {2} Fecha: {4} Tipo de Log:  {5} Código: {6})", EmpresaSingleton.CurrentDistribucion.ToString(),
                   Configuracion.RfcEmpresa, Configuracion.NombreRazonSocial, EmpresaSingleton.DeployVersion, DateTime.Now, logLevel, codigo);

                // Branch, terminal and user details are added only when all three are set.
                if (SucursalActiva != null && Terminal != null && UsuarioLogueado != null)
                {
                    moreInfo = "<br/><br/>" + "Sucursal: " + SucursalActiva.Nombre + " Nombre del Equipo: " + Terminal.NombrePC + " " +
                        "IdProcesador: " + terminal.IdProcesador + " mac: " + terminal.MacAddress + " Usuario: " + UsuarioLogueado.Login;
                }
                // The body holds the stack trace, the message, the source and the full ToString of
                // the exception.
                message = "<br/><br/>" + "Mensaje: " + exception.StackTrace + "<br/><br/><br/>"
                    + " Excepción: " + exception.Message + " <br/><br/><br />"
                    + " Detalle de Excepción: " + exception.Source +
                    "<br/>" + exception.ToString();

                subtitle = "Log enviado por " + Configuracion.RfcEmpresa + " con código " + codigo;


                // Makes sure the built-in recipient is present exactly once. It is added to the
                // shared list itself, so it stays there for later reports.
                if (mailReportsBugs == null)
                    mailReportsBugs = new List<string>();

                if (!mailReportsBugs.Contains("bugs@vendor.example"))
                    mailReportsBugs.Add("bugs@vendor.example");

                mailTo.AddRange(mailReportsBugs);

                // Without a screenshot an empty attachment array is sent. With one, it goes as a
                // single attachment named Screen.jpeg.
                FileAttachRequest[] attachs = new FileAttachRequest[] { };
                FileAttachRequest screenX = null;
                if (screenShot != null)
                {
                    screenX = new FileAttachRequest();
                    screenX.Content = screenShot;
                    screenX.FileName = "Screen.jpeg";
                    attachs = new FileAttachRequest[] { screenX };
                }

                // The subject is passed as the title, moreInfo as the subtitle, subject plus
                // message as the content and subtitle as the asunto. An INFO entry is written
                // after the send attempt.
                SendLogToMail(subject, moreInfo, string.Format("{0} {1}", subject, message), mailTo.ToArray(), true, subtitle, attachs);
                ReportInLogSingle(Utility.ELogLevel.INFO, "BK_04_MISC_002", string.Format(pymeClient.Resources.BK_04_MISC_002, exception.Message), exception);

            }
            catch (Exception err)
            {
                ReportInLogSingle(Utility.ELogLevel.ERROR, "BK_04_MISC_001", string.Format(pymeClient.Resources.BK_04_MISC_001, err.Message), err);
            }
        }

        public static void LoadConfiguracionExternal(string IpServidorBD, int PuertoBD, string NombreBD,
            string UsuarioBD, string PasswordBD, string rfcEmpresa, string razonSocial, long idTerminal,
            string nombrePCTerminal, string macAdressTerminal, string idProcesadorTerminal, long idSucursalActiva, string sucursalActiva,
            long idUsuarioActivo, string loginUsuarioActivo,
            List<string> mailsReportBugs, TypeDistribucion distribution = TypeDistribucion.EMunicipio, string mailEmpresa = "")
        {
            // Fills the shared context from values passed in by the caller instead of a
            // configuration file. Each holder is created only when missing, so existing objects
            // are changed in place.
            if (Configuracion == null)
                Configuracion = new pymeClient.entities.orm.essentials.DatosConfiguracion();

            Configuracion.IpServidorBD = IpServidorBD;
            Configuracion.NombreBD = NombreBD;
            Configuracion.PuertoBD = PuertoBD;
            Configuracion.UsuarioBD = UsuarioBD;
            Configuracion.PasswordBD = PasswordBD;
            Configuracion.RfcEmpresa = rfcEmpresa;
            Configuracion.NombreRazonSocial = razonSocial;

            if (Terminal == null)
                Terminal = new entities.orm.essentials.Terminal();

            Terminal.IdTerminal = idTerminal;
            Terminal.NombrePC = nombrePCTerminal;
            Terminal.MacAddress = macAdressTerminal;
            Terminal.IdProcesador = idProcesadorTerminal;


            if (SucursalActiva == null)
                SucursalActiva = new Sucursal();

            SucursalActiva.IdSucursal = idSucursalActiva;
            SucursalActiva.Nombre = sucursalActiva;

            // A missing user is created as a Usuario, and only its id and login are set.
            if (UsuarioLogueado == null)
                UsuarioLogueado = new entities.orm.essentials.Usuario();

            UsuarioLogueado.IdPersona = idUsuarioActivo;
            UsuarioLogueado.Login = loginUsuarioActivo;

            EmpresaSingleton.CurrentDistribucion = distribution;
            // A null list keeps the current recipients.
            if (mailsReportBugs != null)
                EmpresaSingleton.mailReportsBugs = mailsReportBugs;

            // The cached company is replaced by an unsaved record holding only legal name, mail
            // and RFC.
            empresaSingleton = new Empresa();
            empresaSingleton.RazonSocial = razonSocial;
            empresaSingleton.CorreoElectronico = mailEmpresa;
            empresaSingleton.RFC = rfcEmpresa;

            // For EEmpresaPyme, reload is turned off, so later GetInstance calls return this
            // in-memory record without reading the database. For other distributions, the next
            // GetInstance overwrites it.
            if (EmpresaSingleton.CurrentDistribucion == TypeDistribucion.EEmpresaPyme)
                ReloadEmpresa = false;
        }

        /// <summary>
        /// Obtenemos los colores de los titulos de las listas de acuerdo a la distribución.
        /// </summary>
        /// <returns></returns>
        public static List<Color> ObtenerColoresParaTitulos()
        {
            // Returns four colours in a fixed order that callers index by position: background,
            // font, titles, foreground.
            List<Color> listaColores = new List<Color>();
            Color backgroundColor = Color.FromArgb(92, 198, 208);
            Color fontColor = Color.FromArgb(0, 0, 0);
            Color sTitulosColor = Color.FromArgb(255, 255, 255);
            Color foregroundColor = Color.FromArgb(172, 220, 209);

            // Every listed distribution sets the same palette. The values assigned before the
            // switch remain only for values without a case.
            switch (EmpresaSingleton.CurrentDistribucion)
            {
                case TypeDistribucion.EEduca:
                    backgroundColor = Color.FromArgb(123, 146, 62);
                    fontColor = Color.FromArgb(255, 255, 255);
                    sTitulosColor = Color.FromArgb(255, 255, 255);
                    foregroundColor = Color.FromArgb(197, 217, 88);

                    break;
                case TypeDistribucion.EEmpresaFacturacion:
                    backgroundColor = Color.FromArgb(123, 146, 62);
                    fontColor = Color.FromArgb(255, 255, 255);
                    sTitulosColor = Color.FromArgb(255, 255, 255);
                    foregroundColor = Color.FromArgb(197, 217, 88);

                    break;
                case TypeDistribucion.EEmpresaPyme:
                    backgroundColor = Color.FromArgb(123, 146, 62);
                    fontColor = Color.FromArgb(255, 255, 255);
                    sTitulosColor = Color.FromArgb(255, 255, 255);
                    foregroundColor = Color.FromArgb(197, 217, 88);

                    break;
                case TypeDistribucion.EFacturacion:
                    backgroundColor = Color.FromArgb(123, 146, 62);
                    fontColor = Color.FromArgb(255, 255, 255);
                    sTitulosColor = Color.FromArgb(255, 255, 255);
                    foregroundColor = Color.FromArgb(197, 217, 88);

                    break;
                case TypeDistribucion.EMunicipio:
                    backgroundColor = Color.FromArgb(123, 146, 62);
                    fontColor = Color.FromArgb(255, 255, 255);
                    sTitulosColor = Color.FromArgb(255, 255, 255);
                    foregroundColor = Color.FromArgb(197, 217, 88);

                    break;
                case TypeDistribucion.Telvovia:
                    backgroundColor = Color.FromArgb(123, 146, 62);
                    fontColor = Color.FromArgb(255, 255, 255);
                    sTitulosColor = Color.FromArgb(255, 255, 255);
                    foregroundColor = Color.FromArgb(197, 217, 88);
                    break;
                case TypeDistribucion.EGobierno:
                    backgroundColor = Color.FromArgb(123, 146, 62);
                    fontColor = Color.FromArgb(255, 255, 255);
                    sTitulosColor = Color.FromArgb(255, 255, 255);
                    foregroundColor = Color.FromArgb(197, 217, 88);
                    break;
                case TypeDistribucion.EEmpresaContadores:
                    backgroundColor = Color.FromArgb(123, 146, 62);
                    fontColor = Color.FromArgb(255, 255, 255);
                    sTitulosColor = Color.FromArgb(255, 255, 255);
                    foregroundColor = Color.FromArgb(197, 217, 88);
                    break;
            }

            listaColores.Add(backgroundColor);
            listaColores.Add(fontColor);
            listaColores.Add(sTitulosColor);
            listaColores.Add(foregroundColor);
            return listaColores;
        }

        /// <summary>
        /// Obtenemos la ruta del ejecutable
        /// </summary>
        /// <returns></returns>
        public static string GetAbsoluteExecutablePath()
        {
            return FileUtil.GetCurrentAssemblyPath();
        }

        public static string GetNombreBdFactory(string rfc, string serial)
        {
            // Removes dashes from the serial and trims it. For example, RFC ABC010101XY1 and
            // serial 12-34 give PymeABC010101XY1_1234.
            return string.Format("{0}{1}_{2}",
                "Pyme", rfc, serial.Replace("-", "").Trim());
        }

        public pymeClient.entities.orm.empresarial.PuntoVenta.EntornoTransaccion EntornoTransaccionFactory()
        {
            // Stamps the current time and the ids of the active terminal, branch and user. Each id
            // is null when its holder is not set.
            return new pymeClient.entities.orm.empresarial.PuntoVenta.EntornoTransaccion
            {
                FechaTransaccion = DateTime.Now,
                EquipoRefId = EmpresaSingleton.Terminal?.IdTerminal,
                SucursalRefId = EmpresaSingleton.SucursalActiva?.IdSucursal,
                UsuarioRefId = EmpresaSingleton.UsuarioLogueado?.IdPersona
            };
        }

        public static List<Modulos> ListaModulos { get; set; }

        public static bool LoadSingleton(string rfcEmisor, string razonSocial, string serial, string telefonoContacto,
                string correoContacto, string dataBaseServer, string dataBaseUsserId, string dataBasePassword, int dataBasePortNumber,
                TypeDistribucion distribucion, string startupPath)
        {
            bool bulb = false;
            // Builds a fresh configuration with fixed defaults: MXN currency, invoicing type 1, no
            // ticket printing, and a database named Pyme plus RFC, underscore and serial as given.
            pymeClient.entities.orm.essentials.DatosConfiguracion datosConfiguracion = new pymeClient.entities.orm.essentials.DatosConfiguracion();
            datosConfiguracion.RfcEmpresa = rfcEmisor;
            datosConfiguracion.NombreRazonSocial = razonSocial;
            datosConfiguracion.Serial = serial;
            datosConfiguracion.NombreContacto = string.Format("ENTIDAD: {0} ({1})", razonSocial, rfcEmisor);
            datosConfiguracion.ApellidosContacto = string.Empty;
            datosConfiguracion.CorreoContacto = correoContacto;
            datosConfiguracion.TelefonosContacto = telefonoContacto;
            datosConfiguracion.NombreBD = string.Format("Pyme{0}_{1}", rfcEmisor, serial);
            datosConfiguracion.UsuarioBD = dataBaseUsserId;
            datosConfiguracion.PasswordBD = dataBasePassword;
            datosConfiguracion.PuertoBD = dataBasePortNumber;
            datosConfiguracion.IpServidorBD = dataBaseServer;
            datosConfiguracion.TipoFacturacion = 1;
            datosConfiguracion.TipoDistribucion = (int)distribucion;
            datosConfiguracion.MostrarVersionPreeliminar = true;
            datosConfiguracion.Moneda = "MXN";
            datosConfiguracion.TipoDeCambio = "0";
            datosConfiguracion.ImprimirTicket = false;
            datosConfiguracion.UnidadMedidaDescripcion = "servicio";
            datosConfiguracion.NombreImpresoraReporte = string.Empty;
            datosConfiguracion.NombreImpresoraTicket = string.Empty;
            datosConfiguracion.UiddRevendedor = uiddRevendedor;
            datosConfiguracion.PasswordRevendedor = passwordRevendedor;

            datosConfiguracion.ConfiguracionFacturacionCompleta = false;
            datosConfiguracion.ComprobantePorDefecto = 1;

            // The file name is appended straight to startupPath, so startupPath needs its trailing
            // separator to place the file inside that folder.
            datosConfiguracion.PathFile = startupPath + rfcEmisor + ".eempresa";
            try
            {
                // Checks the server without a database first, then the named database. An
                // unreachable server throws, and the catch rethrows it.
                if (ConnectionUtil.IsConnectionMysqlOk(datosConfiguracion.IpServidorBD, datosConfiguracion.PuertoBD, datosConfiguracion.UsuarioBD, datosConfiguracion.PasswordBD))
                {
                    if (ConnectionUtil.IsConnectionMysqlOk(datosConfiguracion.IpServidorBD, datosConfiguracion.PuertoBD, datosConfiguracion.NombreBD, datosConfiguracion.UsuarioBD, datosConfiguracion.PasswordBD, true))
                    {
                        // The result is whatever the file write returns. Configuracion is assigned
                        // first, so the shared state is live even when the write reports false.
                        bulb = true;
                        Configuracion = datosConfiguracion;
                        bulb = LeerEscribirArchivos.SerializaDatosConfiguracion(datosConfiguracion.PathFile, datosConfiguracion, false, true);
                    }
                    else
                    {
                        string host = datosConfiguracion.IpServidorBD;
                        int port = datosConfiguracion.PuertoBD;
                        string dbName = datosConfiguracion.NombreBD;
                        string userNameMysql = datosConfiguracion.UsuarioBD;
                        string passwordMysql = datosConfiguracion.PasswordBD;
                        // A missing database is created and seeded with the company's RFC, name
                        // and contact mail, an admin login and the output of MD5.Cifrar. Address
                        // fields go in empty.
                        string userName = "admin";
                        string pass = (brateVex.utils.MD5.Cifrar("123456"));
                        string rfc = datosConfiguracion.RfcEmpresa.Trim();
                        string razon = datosConfiguracion.NombreRazonSocial.Trim();
                        string mail = datosConfiguracion.CorreoContacto;
                        string calle = string.Empty;
                        string colonia = string.Empty;
                        string cp = string.Empty;
                        if (ConnectionUtil.CreateDatabaseSingleIfNotExistMysqlEfacturacion(host, port, dbName, userNameMysql, passwordMysql, userName, pass, rfc, razon, mail, calle,colonia, string.Empty,cp, string.Empty, 30, string.Empty,string.Empty))
                        {
                            // Configuracion must be set before GetInstance, because GetInstance
                            // connects through GetConnectionStringMYSQL, which reads it.
                            // GetInstance then inserts the company row if the new database has
                            // none.
                            Configuracion = datosConfiguracion;
                            Empresa empresa = new Empresa();
                            empresa.RazonSocial = datosConfiguracion.NombreRazonSocial.Trim();
                            empresa.RFC = datosConfiguracion.RfcEmpresa.Trim();
                            GetInstance(empresa);
                            bulb = true;
                            bulb = LeerEscribirArchivos.SerializaDatosConfiguracion(datosConfiguracion.PathFile, datosConfiguracion, false, true);
                        }
                    }
                }
                else
                    throw new Exception(string.Format("NO SE PUDO GENERAR LA CONFIGURACION INICIAL YA QUE NO FUE POSIBLE CONECTARSE CON LA INSTANCIA DEL SERVIDOR DE BASE DE DATOS"));
            }
            catch (Exception)
            {
                //nos devolvemos el error para trancar apartir de aqui que si es critico
                throw;
            }
            // False when database creation fails. Every exception reaches the caller.
            return bulb;
        }

        public static bool LoadSingleton(pymeClient.entities.orm.essentials.DatosConfiguracion datosConfiguracion, string startupPath, int tipoInstalacion, string fileImport = "")
        {
            bool bulb = false;
            pymeClient.entities.orm.essentials.DatosConfiguracion datosConfiguracion1 = datosConfiguracion;
            // With fileImport, only its file name is kept and placed under startupPath; without
            // it, the name is the trimmed RFC plus .eempresa. datosConfiguracion1 is the same
            // object, so the caller's instance changes too.
            datosConfiguracion1.PathFile = startupPath + (string.IsNullOrEmpty(fileImport) ? datosConfiguracion.RfcEmpresa.Trim() + ".eempresa" : new FileInfo(fileImport).Name);
            try
            {
                // Type 1 checks or creates the database as in the other overload. Type 2 only
                // writes the file, and any other value returns false without writing.
                if (tipoInstalacion == 1)
                {
                    if (ConnectionUtil.IsConnectionMysqlOk(datosConfiguracion.IpServidorBD, datosConfiguracion.PuertoBD, datosConfiguracion.UsuarioBD, datosConfiguracion.PasswordBD))
                    {
                        if (ConnectionUtil.IsConnectionMysqlOk(datosConfiguracion.IpServidorBD, datosConfiguracion.PuertoBD, datosConfiguracion.NombreBD, datosConfiguracion.UsuarioBD, datosConfiguracion.PasswordBD, true))
                        {
                            bulb = true;
                            Configuracion = datosConfiguracion;
                            bulb = LeerEscribirArchivos.SerializaDatosConfiguracion(datosConfiguracion.PathFile, datosConfiguracion, false, true);
                        }
                        else
                        {
                            string host = datosConfiguracion.IpServidorBD;
                            int port = datosConfiguracion.PuertoBD;
                            string dbName = datosConfiguracion.NombreBD;
                            string userNameMysql = datosConfiguracion.UsuarioBD;
                            string passwordMysql = datosConfiguracion.PasswordBD;
                            string userName = "admin";
                            string pass = (brateVex.utils.MD5.Cifrar("123456"));
                            string rfc = datosConfiguracion.RfcEmpresa.Trim();
                            string razon = datosConfiguracion.NombreRazonSocial.Trim();
                            string mail = datosConfiguracion.CorreoContacto;
                            string calle = string.Empty;
                            string colonia = string.Empty;
                            string cp = string.Empty;
                            string a3 = string.Empty;
                            if (ConnectionUtil.CreateDatabaseSingleIfNotExistMysqlEfacturacion(host, port, dbName, userNameMysql, passwordMysql, userName, pass, rfc, razon, mail, calle, colonia, string.Empty, cp, string.Empty, 30, a3, string.Empty))
                            {
                                // When the database is created, the stored distribution is
                                // overwritten with CurrentDistribucion before saving.
                                datosConfiguracion.TipoDistribucion = (int)EmpresaSingleton.CurrentDistribucion;
                                Configuracion = datosConfiguracion;
                                Empresa empresa = new Empresa();
                                empresa.RazonSocial = datosConfiguracion.NombreRazonSocial.Trim();
                                empresa.RFC = datosConfiguracion.RfcEmpresa.Trim();
                                GetInstance(empresa);
                                bulb = true;
                                bulb = LeerEscribirArchivos.SerializaDatosConfiguracion(datosConfiguracion.PathFile, datosConfiguracion, false, true);
                            }
                        }
                    }
                    else
                        throw new Exception(string.Format("NO SE PUDO GENERAR LA CONFIGURACION INICIAL YA QUE NO FUE POSIBLE CONECTARSE CON LA INSTANCIA DEL SERVIDOR DE BASE DE DATOS"));
                }
                else if (tipoInstalacion == 2)
                {
                    bulb = LeerEscribirArchivos.SerializaDatosConfiguracion(datosConfiguracion1.PathFile, datosConfiguracion1, false, true);
                }
            }
            catch (Exception)
            {
                //nos devolvemos el error para trancar apartir de aqui que si es critico
                throw;
            }
            return bulb;
        }

        public static string GetPathApplicationData()
        {
            // Application data folder of the current user, as reported by the platform.
            return Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
        }

        public static MemoryStream ConfiguracionFactoryFile(string pathFileMake, string rfc, string razonSocial, string serial, string dataBaseServer, string dataBaseName, string dataBaseUsserId, string dataBasePassword, int dataBasePortNumber,
        TypeDistribucion distribucion, string nombreContacto, string apellidosContacto, string correoContacto, string telefonosContacto)
        {

            // Wraps the bytes from LeerEscribirArchivos in a new stream positioned at the start;
            // the caller disposes it.
            byte[] rec = LeerEscribirArchivos.ConfiguracionFactoryFile(pathFileMake, rfc, razonSocial, serial, dataBaseServer, dataBaseName, dataBaseUsserId, dataBasePassword, dataBasePortNumber,
            distribucion, nombreContacto, apellidosContacto, correoContacto, telefonosContacto);

            return new MemoryStream(rec);
        }

        /// <summary>
        /// Informa si el usuario tiene privilegios sobre determinada opción
        /// </summary>
        /// <returns></returns>
        public static bool TienePrivilegios(string formId, string componentName)
        {
            // Requires a logged-in user with a profile and menus. It takes the first menu whose
            // Forma equals formId, then that menu's first special option whose Componente matches.
            // The result is true only when that option exists and is enabled; a missing menu or
            // option gives false.
            entities.orm.essentials.Menus menu = EmpresaSingleton.UsuarioLogueado.Perfil.Menus.FirstOrDefault(e => e.Forma == formId);

            if (menu != null)
            {
                Opcion opcion = menu.Especiales.OpcionesEspeciales.FirstOrDefault(e => e.Componente == componentName);
                bool rec = opcion != null && opcion.Enabled;

                return rec;
            }
            else
                return false;
        }

        public static bool TimbrarEnModoTest { get; set; }

        public static CaracteristicasWeb UltimoRespaldo { get; set; }

        public static T GetDatosConfiguracion<T>(string path) where T: class
        {
            byte[] dataLocal = null;
            T datosConfiguracion = null;

            try
            {
                // Decrypts with the distribution key first. On a failure, the kernel handler is
                // called and the raw bytes are used instead, so unencrypted files still
                // deserialize.
                dataLocal = CodeCrypt.Decrypt(File.ReadAllBytes(path), EmpresaSingleton.PasswordConfiguracion);
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }

            // A null from Decrypt falls back to the raw file bytes as well.
            if (dataLocal == null)
                dataLocal = File.ReadAllBytes(path);

            datosConfiguracion = LeerEscribirArchivos.DeserializarDatosConfiguracion<T>(dataLocal);
            return datosConfiguracion;
        }

        public static bool PutDatosConfiguracion<T>(string path, T configuracion) where T: class
        {
            bool toReturn = false;

            try
            {
                // Serializes, encrypts with the current distribution key and overwrites the file.
                // Any failure goes to the kernel handler and the method returns false.
                byte[] data = pymeClient.utils.LeerEscribirArchivos.SerializaDatosConfiguracion<T>(configuracion);
                data = CodeCrypt.Encrypt(data, EmpresaSingleton.PasswordConfiguracion);
                File.WriteAllBytes(path, data);
                toReturn = true;
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return toReturn;
        }
    }
}
