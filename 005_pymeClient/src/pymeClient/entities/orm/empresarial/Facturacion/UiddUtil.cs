/*
 * Plain record holding a numeric Uidd, a cancellation acknowledgment, the source file name and
 * MD5, the issuer and receiver RFCs and names, the creating login, the creation date, and deletion
 * and cancellation flags; it has no behavior.
 */
using System;
using System.Reflection;
using entities.orm;

namespace pymeClient.entities.orm.empresarial.facturacion
{
    [Obfuscation(Exclude =true)]
    public class UiddUtil
    {
        public Int64 Uidd {get; set;}
        public string AckCancelacion {get; set;}
        public string NombreArchivoOrigen {get; set;}
        public string Md5ArchivoOrigen {get; set;}
        public string EmisorRFC {get; set; }
        public string ReceptorRFC {get; set; }
        public int TypeUiddUtil { get; set; }
        public string LoginUser { get; set; }
        public DateTime FechaCreacio { get; set; }
        public bool IsEliminado {get;set;}
        public bool IsCancelado {get;set;}
        public string EmisorRazonSocial {get;set;}
        public string ReceptorRazonSocial {get;set;}
    }
}
