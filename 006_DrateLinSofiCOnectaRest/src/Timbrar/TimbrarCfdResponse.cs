/*
 * Stamping reply that GetResponse deserializes from JSON.
 */
using System;

namespace DrateLin.SofiCOnecta.Rest.Timbrar
{
    public class TimbrarCfdResponse
    {
        public string CfdiBase64 { get; set; }
        public bool IsTest { get; set; }
        public DateTime ResponseDate { get; set; }
    }
}
