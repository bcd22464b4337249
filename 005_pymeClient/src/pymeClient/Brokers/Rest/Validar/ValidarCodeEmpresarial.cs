/*
 * Asks the provider whether a CFDI is still valid with the SAT. ConsultaVigenciaCfdiSat checks its
 * arguments through the overridden ValidarConsultaVigenciaCfdiSat and calls PrepareRequest. It
 * then POSTs a ValidarCfdRequest as JSON to api/Cfdi/Validar with a Bearer token and returns only
 * the Estado string of the reply. DrateLinApiClient computes the QR sentence and the last eight
 * seal characters before calling, and the client and device Guids from the constructors travel in
 * the body.
 */
using System;
using DrateLin.SofiCOnecta.Rest;
using RestSharp;

namespace pymeClient.Brokers.Rest.Validar
{
    public class ValidarCodeEmpresarial : ValidarRestService
    {
        /// <summary>
        /// Device Guid set by either constructor and copied into each validation request as
        /// UuidEquipo.
        /// </summary>
        public Guid EquipoGuid { get; set; }

        /// <summary>
        /// Constructor para realizar Authenticate CodeId
        /// </summary>
        /// <param name="url">url del servicio</param>
        /// <param name="user">CodeId</param>
        /// <param name="password">Password CodeId</param>
        /// <param name="clienteGuid">Uuid del cliente</param>
        /// <param name="equipoGuid">Uuid de la computadora</param>
        public ValidarCodeEmpresarial(string url, string user, string password, Guid clienteGuid, Guid equipoGuid)
            : base(url, user, password, clienteGuid)
        {
            this.EquipoGuid = equipoGuid;
        }

        /// <summary>
        /// Constructor para realizar Authenticate con TOKEN
        /// </summary>
        /// <param name="url">url del servicio</param>
        /// <param name="token">Token devuelto un su authenticate</param>
        /// <param name="dateExpires">Fecha de expiracion del token</param>
        /// <param name="clienteGuid">Uuid del cliente</param>
        /// <param name="equipoGuid">Uuid de la computadora</param>
        public ValidarCodeEmpresarial(string url, string token, DateTime dateExpires, Guid clienteGuid, Guid equipoGuid)
            : base(url, token, dateExpires, clienteGuid)
        {
            this.EquipoGuid = equipoGuid;
        }

        protected override void ValidarConsultaVigenciaCfdiSat(string rfcEmisor, string uuidCfdi
            , string versionCfdi, string rfcReceptor, string fe, decimal total, string qrSentence)
        {
            // The checks run in order and stop at the first failure, each throwing a plain
            // Exception with a Spanish message. rfcEmisor, uuidCfdi, versionCfdi and rfcReceptor
            // are required for every call.
            if (string.IsNullOrEmpty(rfcEmisor))
                throw new Exception("El rfc del emisor es requerido para procesar la validación.");
            if (string.IsNullOrEmpty(uuidCfdi))
                throw new Exception("El uuid del cfdi es requerido para procesar la validación.");
            if (string.IsNullOrEmpty(versionCfdi))
                throw new Exception("La version del cfdi es requerida para procesar la validación.");
            if (string.IsNullOrEmpty(rfcReceptor))
                throw new Exception("El rfc del receptor es requerido para procesar la validación.");
            //Debe de verificar si vienes los ultimos 8 digitos del sello cuando se trate de cfdi33
            if (!string.IsNullOrEmpty(versionCfdi) && versionCfdi.Equals("3.3"))
            {
                if (string.IsNullOrEmpty(fe))
                    throw new Exception("La propiedad Fe es requerida cuando la version del cfdi es 3.3 .");
            }
            // The QR sentence is required for every version; total is not checked here.
            if (string.IsNullOrEmpty(qrSentence))
                throw new Exception("La sentencia qr es requerido para procesar la validación.");
        }

        public override string ConsultaVigenciaCfdiSat(string rfcEmisor, string uuidCfdi
            , string versionCfdi, string rfcReceptor, string fe, decimal total, string qrSentence)
        {
            ValidarConsultaVigenciaCfdiSat(rfcEmisor, uuidCfdi, versionCfdi, rfcReceptor, fe, total, qrSentence);
            PrepareRequest();
            RestRequest request = new RestRequest("api/Cfdi/Validar", Method.POST);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            // The client and device Guids come from this instance, not from the arguments, so an
            // instance always reports the ids it was built with.
            ValidarCfdRequest postObject = new ValidarCfdRequest()
                                               {
                                                   RfcEmisor = rfcEmisor
                                                   ,
                                                   UuidCfdi = uuidCfdi
                                                   ,
                                                   VersionCfdi = versionCfdi
                                                   ,
                                                   RfcReceptor = rfcReceptor
                                                   ,
                                                   QrSentence = qrSentence
                                                   ,
                                                   UuidCliente = this.ClienteGuid.ToString()
                                                   ,
                                                   UuidEquipo = this.EquipoGuid.ToString()
                                                   ,
                                                   Total = total
                                               };
            request.AddParameter("application/json; charset=utf-8", Newtonsoft.Json.JsonConvert.SerializeObject(postObject), ParameterType.RequestBody);
            ValidarCfdResponse response = GetResponse<ValidarCfdResponse>(Client, request);
            // Returns null if GetResponse yields no object; otherwise the provider's Estado text
            // is passed back unchanged.
            return response?.Estado;
        }
    }
}
