using System;
using System.Collections.Generic;
using pymeClient.Brokers.Rest.Clientes;
using pymeClient.Brokers.Rest.Devices;
using pymeClient.Brokers.Rest.Auth;
using pymeClient.Brokers.Rest.Timbrar;
using pymeClient.Brokers.Rest.Cancelar;
using RestSharp;
using pymeClient.Brokers.Rest.Mail;
using pymeClient.Brokers.Rest.ControlEquipo;
using pymeClient.Brokers.Rest.Validar;
using DrateLin.SofiCOnecta.Rest;

namespace pymeClient.Brokers.Rest.Cfdi
{
    /// <summary>
    /// Single entry point for the stamping service; each call builds a new service object and
    /// authenticates again.
    /// </summary>
    public static class DrateLinApiClient
    {
        #region CONSTANTES
        private static readonly string Url = System.Configuration.ConfigurationManager.AppSettings["DrateLinApiUrl"] ?? "https://timbrado-api.example/";
        #endregion

        #region METODOS
        /// <summary>
        /// Obtiene la lista de pymeClients registrados y vigentes producidos mediante CodeId
        /// </summary>
        /// <param name="auth">Authenticate CodeId Auth</param>
        /// <returns>Retorna lista de pymeClients.</returns>
        internal static List<ClientesCodeIdResponse> ObtenerClientesCodeId(CodeAuth auth)
        {
            // Uses the empty Guid as the client uuid, since companies are listed before one is
            // chosen.
            var response = new ClientesCodeEmpresarial(Url, auth.CodeId, auth.PasswordCodeId).ObtenerClientesCodeId();
            return response;
        }

        /// <summary>
        /// Registra un equipo en la base de datos del proveedor de timbrado.
        /// </summary>
        /// <param name="auth">Parametro de CodeAuth con datos de autenticacion validos</param>
        /// <param name="request">Objeto ControlEquipo To Register</param>
        /// <returns></returns>
        internal static ControlEquipoResponse RegistrarEquipoCodeId(CodeAuth auth, ControlEquipoRequest request)
        {
            ControlEquipoResponse response = new ControlEquipoResponse();
            // Guid.Parse throws when UiddCliente is null or not a valid guid; this path does not
            // call ValidarAuth.
            response = new ControlEquipoCodeEmpresarial(Url, auth.CodeId, auth.PasswordCodeId, Guid.Parse(auth.UiddCliente)).RegistrarEquipoCodeId(request);
            return response;
        }

        /// <summary>
        /// Timbra un cfdi mediante los servicios de sofiapi
        /// </summary>
        /// <param name="auth">Parametro de CodeAuth con datos de autenticacion validos</param>
        /// <param name="xml">cfdi a timbrar.</param>
        /// <returns>Si la operacion fue exitosa retorna el cfdi en bytes, retorna null en caso contrario</returns>
        public static byte[] TimbrarCfdi(CodeAuth auth, byte[] xml, bool isTest)
        {
            ValidarAuth(auth);
            TimbrarCodeEmpresarial codeSofi = new TimbrarCodeEmpresarial(Url, auth.CodeId, auth.PasswordCodeId, Guid.Parse(auth.UiddCliente), Guid.Parse(auth.UuidEquipo));
            // 40 s is 40000 ms; stamping gets a longer limit than the other calls, which keep the
            // client default.
            codeSofi.Client.Timeout = (int)TimeSpan.FromSeconds(40).TotalMilliseconds;
            var result = codeSofi.Timbrar(Convert.ToBase64String(xml), isTest);
            byte[] response = null;
            // Null result or empty CfdiBase64 yields null, matching the documented return.
            if(result!=null && !string.IsNullOrEmpty(result.CfdiBase64))
                response =  Convert.FromBase64String(result.CfdiBase64);
            
            return response;
        }

        /// <summary>
        /// Cancela un cfdi mediante los servicios de sofiapi
        /// </summary>
        /// <param name="auth">Parametro de CodeAuth con datos de autenticacion validos</param>
        /// <param name="rfcEmisor">Rfc del emisor del cfdi</param>
        /// <param name="uuidCfdi">Uuid del cfdi a cancelar</param>
        /// <param name="csd">Certificado de sello digital ( Extensión .cer )</param>
        /// <param name="csdKey">Clave privada del certificado de sello digital ( Extensión .key )</param>
        /// <param name="passwordCsd">Password del csd</param>
        /// <param name="isTest">Es de prueba de desarrollo</param>
        /// <returns>Respuesta del servidor SofiApi.</returns>
        public static DrateLin.SofiCOnecta.Rest.Cancelar.CancelarCfdResponse CancelaCfdi(CodeAuth auth, string rfcEmisor, string uuidCfdi, byte[] csd, byte[] csdKey, string passwordCsd, bool isTest)
        {
            ValidarAuth(auth);
            DrateLin.SofiCOnecta.Rest.Cancelar.CancelarCfdResponse response = new CancelarCodeEmpresarial(Url, auth.CodeId, auth.PasswordCodeId, Guid.Parse(auth.UiddCliente), Guid.Parse(auth.UuidEquipo)).Cancelar(rfcEmisor, uuidCfdi, csd, csdKey, passwordCsd, isTest);
            return response;
        }

        public static byte[] CfdiBySello(CodeAuth auth, string sello)
        {
            byte[] cfdi = null;
            ValidarAuth(auth);
            cfdi = new TimbrarCodeEmpresarial(Url, auth.CodeId, auth.PasswordCodeId, Guid.Parse(auth.UiddCliente), Guid.Parse(auth.UuidEquipo)).CfdiBySello(sello);
            return cfdi;
        }

        public static string ConsultaVigenciaCfdiSat(CodeAuth auth, string rfcEmisor, string uuidCfdi
            , string versionCfdi, string rfcReceptor, string sello, decimal total)
        {
            ValidarAuth(auth);
            // For any other version a short seal passes this check, but Substring below then
            // throws ArgumentOutOfRangeException. A null sello or versionCfdi throws
            // NullReferenceException here.
            if (sello.Length < 8 && versionCfdi.Equals("3.3"))
                throw new Exception("El sello debe tener más de 8 caracteres para procesar la validación.");
            // Example: a seal ending in "...AbCdEfGh" sends "AbCdEfGh" as Fe.
            string ultimos8DigitosSello = sello.Substring(sello.Length - 8);
            // Only a trimmed "3.2" selects the 3.2 sentence; every other version, including
            // blanks, uses the 3.3 form with the full seal.
            var getQrSentence = versionCfdi.Trim().Equals("3.2") ? DRATELIN.Utils.CfdiUtil.QrSentenceCfdi32(rfcEmisor, rfcReceptor, total, uuidCfdi)
                                                            : DRATELIN.Utils.CfdiUtil.QrSentenceCfdi33(rfcEmisor, rfcReceptor, total, uuidCfdi, sello);
            string response = new ValidarCodeEmpresarial(Url, auth.CodeId, auth.PasswordCodeId, Guid.Parse(auth.UiddCliente), Guid.Parse(auth.UuidEquipo))
                                .ConsultaVigenciaCfdiSat(rfcEmisor, uuidCfdi, versionCfdi, rfcReceptor, ultimos8DigitosSello
                                , total, getQrSentence);

            return response;
        }

        /// <summary>
        /// Obtener la cantidad de timbres disponibles.
        /// </summary>
        /// <returns></returns>
        public static int GetTimbresDisponibles(CodeAuth auth)
        {
            int response = 0;
            ValidarAuth(auth);
            response = new TimbrarCodeEmpresarial(Url, auth.CodeId, auth.PasswordCodeId, Guid.Parse(auth.UiddCliente), Guid.Parse(auth.UuidEquipo)).GetTimbresDisponibles();
            return response;
        }

        #region PRIVATE METHODS
        /// <summary>
        /// Only presence is checked; malformed guids fail later in Guid.Parse. UiddCliente is not
        /// checked at all.
        /// </summary>
        private static void ValidarAuth(CodeAuth auth)
        {
            if (auth == null)
                throw new ExceptionSofiApi("No dispone de un code-id para poder procesar la operación por favor solicitelo con su proveedor.", -3);
            if (string.IsNullOrEmpty(auth.CodeId) || string.IsNullOrEmpty(auth.PasswordCodeId))
                throw new ExceptionSofiApi("No dispone de un code-id para poder procesar la operación por favor solicitelo con su proveedor.", -3);
            if (string.IsNullOrEmpty(auth.UuidEquipo))
                throw new ExceptionSofiApi("Sucedió un error con el equipo para poder procesar la operación.", -4);
        }
        #endregion
        #endregion

        #region CORREO ENVIO CFDIS
        /// <summary>
        /// Envio de correo mediante los servidores del proveedor
        /// </summary>
        /// <param name="descripcionRemitente">Descripcion para indicar el remitente.</param>
        /// <param name="asunto">Asunto del correo</param>
        /// <param name="cuerpo">Cuerpo del mensaje</param>
        /// <param name="to">Los correos a los que se le enviará el correo</param>
        /// <param name="isCco">Es o no correo con copia oculta</param>
        /// <param name="adjuntos">Los archivos que se le enviaran al cliente</param>
        /// <returns></returns>
        public static bool SendMailCfdiToCustomerDrateLin(string descripcionRemitente, string asunto, string cuerpo
            , string[] to, bool isCco, FileAttachRequest[] adjuntos, string razonSocialEntidad, string rfcEntidad
            , string direccionEntidad, string telefonosEntidad, string mailsEntidad)
        {
            bool response = false;
            try
            {
                // Credentials come from the global configuration; a missing configuration passes
                // null credentials rather than failing here.
                var auth = global::entities.orm.empresarial.EmpresaSingleton.Configuracion?.CodeAuth;
                response = new EnviarCorreoCodeEmpresarial(Url, auth?.CodeId, auth?.PasswordCodeId)
                            .SendMailCfdiToCustomerDrateLin(descripcionRemitente, asunto, cuerpo, to, isCco, adjuntos, razonSocialEntidad, rfcEntidad
                            , direccionEntidad, telefonosEntidad, mailsEntidad);
            }
            catch (Exception exc)
            {
                // Every failure is reported through the kernel handler and turns into a false
                // return, never an exception to the caller.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(exc, true, false, false);
            }
            return response;
        }

        /// <summary>
        /// Envio de correo mediante los servidores del proveedor
        /// </summary>
        /// <param name="descripcionRemitente">Descripcion para indicar el remitente.</param>
        /// <param name="asunto">Asunto del correo</param>
        /// <param name="cuerpo">Cuerpo del mensaje</param>
        /// <param name="to">Los correos a los que se le enviará el correo</param>
        /// <param name="isCco">Es o no correo con copia oculta</param>
        /// <param name="adjuntos">Los archivos que se le enviaran al cliente</param>
        /// <returns></returns>
        public static bool SendMailCfdiToCustomerDrateLin(string descripcionRemitente, string asunto, string cuerpo
            , string[] to, bool isCco, FileAttachRequest[] adjuntos)
        {
            bool response = false;
            try
            {
                var auth = global::entities.orm.empresarial.EmpresaSingleton.Configuracion?.CodeAuth;
                response = new EnviarCorreoCodeEmpresarial(Url, auth?.CodeId, auth?.PasswordCodeId)
                            .SendMailCfdiToCustomerDrateLin(descripcionRemitente, asunto, cuerpo, to, isCco, adjuntos);
            }
            catch (Exception exc)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(exc, true, false, false);
            }
            return response;
        }
        #endregion
    }
}
