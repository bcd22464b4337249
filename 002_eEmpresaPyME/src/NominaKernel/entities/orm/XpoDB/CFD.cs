using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm.XpoDB
{
    /// <summary>
    /// CFD o CFDI importado (CfdiScan) o de nómina, guardado con los datos del comprobante, de su timbre y, si lo
    /// trae, del complemento de nómina; el XML queda en stream (Xml es su id).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("cfds")]
    public class CFD : XPBaseObject
    {
        [Key(true)]
        public long IdCfdi { get; set; }
        public string Version { get; set; }
        public int CfdiType { get; set; }
        public string TipoDeComprobante { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        public long FolioTelvovia { get; set; }
        public DateTime FechaExpedicion { get; set; }
        public DateTime FechaRecepcion { get; set; }
        public DateTime DateImport { get; set; }
        public DateTime FechaUltAnalisis { get; set; }
        public string LugarExpedicion { get; set; }
        public string Moneda { get; set; }
        public string MetodoDePago { get; set; }
        public string FormaDePago { get; set; }
        public string NumCtaPago { get; set; }
        public string MotivoDescuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal TotalImpuestosTrasladados { get; set; }
        public decimal TotalImpuestosRetenidos { get; set; }
        public decimal TotalImpuestosTrasladadosLocales { get; set; }
        public decimal TotalImpuestosRetenidosLocales { get; set; }
        public decimal Total { get; set; }
        public string EmisorRFC { get; set; }
        public string EmisorRazonSocial { get; set; }
        public string EmisorDireccion { get; set; }
        public string ReceptorRFC { get; set; }
        public string ReceptorRazonSocial { get; set; }
        public string ReceptorDireccion { get; set; }
        public string ReceptorCorreoElectronico { get; set; }
        public string LeyendaCfd { get; set; }
        public string CadenaOriginal { get; set; }
        public string SelloDigital { get; set; }
        public string Uuid { get; set; }
        public DateTime FechaTimbrado { get; set; }
        public string SelloSat { get; set; }
        public string NoCertificadoSat { get; set; }
        public string Estado { get; set; }
        public string AckCancelacion { get; set; }
        public bool IsPagado { get; set; }
        public bool IsCancelada { get; set; }
        public bool IsEliminada { get; set; }
        public bool IsImport { get; set; }
        public long Xml { get; set; }
        public long Sucursal { get; set; }
        public long IdUsuario { get; set; }
        public string Login { get; set; }
        public long IdTerminal { get; set; }
        public bool HaveNominaComplement { get; set; }
        public string CodigoEmpleado { get; set; }
        public string Departamento { get; set; }
        public string Curp { get; set; }
        public string Nss { get; set; }
        public string Puesto { get; set; }
        public DateTime FechaInicialPago { get; set; }
        public DateTime FechaFinialPago { get; set; }
        public DateTime FechaPago { get; set; }

        /// <summary>
        /// Saldo por pagar del CFDI recibido de un proveedor, la compra (adm_compra) que lo registró y si esa
        /// compra ya sumó sus partidas al almacén.
        /// </summary>
        public decimal Saldo { get; set; }
        public long IdCompra { get; set; }
        public bool ActualizoAlmacenes { get; set; }

        public CFD(Session session)
            : base(session)
        {
        }
    }
}
