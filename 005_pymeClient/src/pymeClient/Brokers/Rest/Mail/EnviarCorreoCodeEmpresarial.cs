/*
 * Sends CFDI emails through the provider's api/Manager/EnviarPdfEmail endpoint. Both
 * SendMailCfdiToCustomerDrateLin overloads build an EnviarCorreoRequest with a fixed sender
 * address. Each POSTs it as JSON with a Bearer token read after PrepareRequest, and reports
 * success only on HTTP 200 OK. The override wraps the body in a resource template holding the
 * issuer's details, while the shorter overload sends the body unchanged.
 */
using DrateLin.SofiCOnecta.Rest;
using DrateLin.SofiCOnecta.Rest.Timbrar;
using RestSharp;
using pymeClient.Brokers.Rest;
using System.Net;

namespace pymeClient.Brokers.Rest.Mail
{
    public class EnviarCorreoCodeEmpresarial : EnviarCorreoRestService
    {
        /// <summary>
        /// Constructor para realizar Authenticate CodeId
        /// </summary>
        /// <param name="url">url del servicio</param>
        /// <param name="codeId">CodeId</param>
        /// <param name="codePwd">Password CodeId</param>
        public EnviarCorreoCodeEmpresarial(string url, string codeId, string codePwd)
            : base(url, codeId, codePwd)
        {

        }

        public override bool SendMailCfdiToCustomerDrateLin(string descripcionRemitente, string asunto, string cuerpo, string[] to, bool isCco, FileAttachRequest[] adjuntos
            , string razonSocialEntidad, string rfcEntidad, string direccionEntidad, string telefonosEntidad, string mailsEntidad)
        {
            PrepareRequest();
            bool response = false;
            // Fills the template by position: {0} business name, {1} RFC, {2} the caller's body,
            // {3} address, {4} phones, {5} mails, {6} the CSS resource. Changing the template's
            // placeholders requires changing this argument order.
            string bodyMail = string.Format(Recursos.mail_template_cfdi, razonSocialEntidad, rfcEntidad, cuerpo
                , direccionEntidad, telefonosEntidad, mailsEntidad, Recursos.mail_templete_cfdi_css);
            var objMail = new EnviarCorreoRequest()
            {
                attachments = adjuntos
                ,
                bodyMail = bodyMail
                ,
                isCco = isCco
                ,
                subject = asunto
                ,
                to = to
                ,mailRemitente = "noreply@mailer.example"
                , descripcionRemitente = (string.IsNullOrEmpty(descripcionRemitente))?"noreply@mailer.example":descripcionRemitente
            };
            var request = new RestRequest("api/Manager/EnviarPdfEmail", Method.POST);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            request.AddParameter("application/json; charset=utf-8", Newtonsoft.Json.JsonConvert.SerializeObject(objMail), ParameterType.RequestBody);
            // Client.Execute is used instead of GetResponse, so no response body is read. Any
            // status other than 200, such as 204 or a failed connection, returns false rather than
            // throwing.
            var r = Client.Execute(request);
            if (r.StatusCode == HttpStatusCode.OK)
                response = true;
            return response;
        }

        /// <summary>
        /// This overload is not part of the base contract: it sends cuerpo as the mail body without
        /// the template and is reachable only through the concrete type.
        /// </summary>
        public bool SendMailCfdiToCustomerDrateLin(string descripcionRemitente, string asunto, string cuerpo, string[] to, bool isCco, FileAttachRequest[] adjuntos)
        {
            PrepareRequest();
            bool response = false;
            var objMail = new EnviarCorreoRequest()
            {
                attachments = adjuntos
                ,
                bodyMail = cuerpo
                ,
                isCco = isCco
                ,
                subject = asunto
                ,
                to = to
                ,mailRemitente = "noreply@mailer.example"
                , descripcionRemitente = (string.IsNullOrEmpty(descripcionRemitente))?"noreply@mailer.example":descripcionRemitente
            };
            var request = new RestRequest("api/Manager/EnviarPdfEmail", Method.POST);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            request.AddParameter("application/json; charset=utf-8", Newtonsoft.Json.JsonConvert.SerializeObject(objMail), ParameterType.RequestBody);
            var r = Client.Execute(request);
            if (r.StatusCode == HttpStatusCode.OK)
                response = true;
            return response;
        }
    }
}
