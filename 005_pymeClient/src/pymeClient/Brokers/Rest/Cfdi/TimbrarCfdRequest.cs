/*
 * Holds the JSON body that TimbrarCodeEmpresarial sends for stamping and for CfdiBySello: client
 * and device ids, the CFDI as Base64, the test flag, and a Sello that only CfdiBySello sets.
 */
using System;
using DrateLin.SofiCOnecta.Rest.Timbrar;

namespace pymeClient.Brokers.Rest.Cfdi
{
    public class TimbrarCfdRequest : IRequestDrateLinClient, DrateLin.SofiCOnecta.Utils.IRequest, ITimbrarCfdRequest
    {
        public string UuidCliente { get; set; }

        public string UuidEquipo { get; set; }

        public string CfdiBase64 { get; set; }

        public bool IsTest { get; set; }

        public string Sello { get; set; }

        public TimbrarCfdRequest(string uuidEquipo, string uuidCliente, byte[] cfdibytes, bool isTest)
        {
            // This overload encodes the raw bytes itself, so callers must not pre-encode them; for
            // example, 6 bytes give 8 Base64 characters.
            this.CfdiBase64 = Convert.ToBase64String(cfdibytes);
            this.IsTest = isTest;
            this.UuidCliente = uuidCliente;
            this.UuidEquipo = uuidEquipo;
        }

        public TimbrarCfdRequest(string uuidEquipo, string uuidCliente, string cfdiBase64, bool isTest)
        {
            this.CfdiBase64 = cfdiBase64;
            this.IsTest = isTest;
            this.UuidCliente = uuidCliente;
            this.UuidEquipo = uuidEquipo;
        }
    }
}
