using DrateLin.SofiCOnecta.Rest;
using RestSharp;
using System;

namespace pymeClient.Brokers.Rest.Mail
{
    /// <summary>
    /// Clase Base para el consumo del servicio "Email Manager" de la api Sofiapi.
    /// </summary>
    public abstract class EnviarCorreoRestService : RestService
    {
        #region PROPIEDADES
        /// <summary>
        /// Proporciona acceso a la api de envio de correo.
        /// </summary>
        private readonly RestClient _client;
        /// <summary>
        /// Exposed so subclasses can send requests with the shared client.
        /// </summary>
        protected RestClient Client { get { return _client; } }
        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// Credentials-only form, used where no client uuid is involved.
        /// </summary>
        public EnviarCorreoRestService(string url, string codeId, string passwordCode)
            : base(url, codeId, passwordCode)
        {
            // Every constructor builds the client from the base Url after the base constructor has
            // stored it.
            _client = new RestClient(this.Url);
        }


        public EnviarCorreoRestService(string url, string token, DateTime expirationDate, Guid clienteGuid)
            : base(url, token, expirationDate, clienteGuid)
        {
            _client = new RestClient(this.Url);
        }

        public EnviarCorreoRestService(string url, string codeId, string passwordCode, Guid clienteGuid)
            : base(url, codeId, passwordCode, clienteGuid)
        {
            _client = new RestClient(this.Url);
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Metodo para enviar correo mediante los servidores del proveedor.
        /// </summary>
        /// <param name="descripcionRemitente">Descripcion para indicar el remitente.</param>
        /// <param name="asunto">El asunto del mensaje.</param>
        /// <param name="cuerpo">El cuerpo del mensaje.</param>
        /// <param name="to">Los correos a los que se le mandará el mensaje o correo.</param>
        /// <param name="isCco">Es o no un correo cco</param>
        /// <param name="adjuntos">Los archivos a enviar.</param>
        /// <param name="razonSocialEntidad">Razon social de la entidad emisora.</param>
        /// <param name="rfcEntidad">Rfc de la entidad emisora.</param>
        /// <param name="direccionEntidad">Direccion de la entidad emisora.</param>
        /// <param name="telefonosEntidad">Telefonos de la entidad emisora.</param>
        /// <param name="mailsEntidad">Correos de la entidad emisora.</param>
        /// <returns></returns>
        public abstract bool SendMailCfdiToCustomerDrateLin(string descripcionRemitente, string asunto, string cuerpo
            , string[] to, bool isCco, FileAttachRequest[] adjuntos, string razonSocialEntidad, string rfcEntidad
            , string direccionEntidad, string telefonosEntidad, string mailsEntidad);
        #endregion
    }
}
