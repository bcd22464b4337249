/*
 * Mail payload that EnviarCorreoCodeEmpresarial serializes to JSON. The lower-camel-case property
 * names are written as the JSON keys, so renaming one changes the body sent.
 */
using RestSharp;
using DrateLin.SofiCOnecta.Rest;
using pymeClient.Brokers.Rest;

namespace pymeClient.Brokers.Rest.Mail
{
    public class EnviarCorreoRequest
    {
        public string descripcionRemitente { get; set; }
        public string mailRemitente { get; set; }
        public string[] to { get; set; }
        public bool isCco { get; set; }
        public string subject { get; set; }
        public string bodyMail { get; set; }
        public FileAttachRequest[] attachments { get; set; }

        public EnviarCorreoRequest() { }
    }
}
