using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRATELIN.Utils;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using LandaNia.Cfdi.v32;
using NominaKernel.entities.orm.XpoDB;
using pymeClient.Brokers.Rest.Cfdi;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.utils.cfdi
{
    /// <summary>
    /// Los pasos del CFDI 3.2 que hacen los DAO de facturación: sellar el comprobante con la llave de la sucursal
    /// (CfdiUtil.CrearCFDIXMLV3_2), timbrarlo con el PAC (DrateLinApiClient.TimbrarCfdi con la cuenta CODE-ID de la
    /// empresa) y cancelarlo. Un null (o un acuse vacío) indica que el paso falló; el error queda en la bitácora.
    /// </summary>
    public static class FacturaCfdiUtil
    {
        /// <summary>
        /// Sella la factura (deja el sello en esquemaFact.sello) y devuelve el XML; null si no se pudo sellar.
        /// </summary>
        public static byte[] CreaXMLSing_32(Comprobante esquemaFact, byte[] llavePrivada, string password, ref FeCfdiXpo factura)
        {
            return Sellar(esquemaFact, llavePrivada, password, factura.IsDonativo, factura.NoAutorizacion,
                factura.FechaAutorizacion, factura.LeyendaDonativo);
        }

        /// <summary>
        /// Timbra el XML sellado: lo reemplaza por el timbrado, pasa a la factura el UUID, la fecha y el sello del
        /// SAT, y devuelve el comprobante timbrado; null si el PAC no lo timbró.
        /// </summary>
        public static Comprobante TimbrarCfdi(ref byte[] xml, ref FeCfdiXpo factura, List<object> adendas = null)
        {
            byte[] timbrado = Timbrar(xml);
            if (timbrado == null) return null;
            Comprobante comprobante = LandaNia.Cfdi.v32.Cfdi32Serializer.DeserialiceCFDI_3_2(timbrado);
            var timbre = LandaNia.Cfdi.v32.Cfdi32Serializer.DeserialiceTimbreCFDI_3_2(timbrado, comprobante);
            if (adendas != null && adendas.Count > 0)
            {
                CfdiUtil.AgregaAddendasCfdi_V_3_2(comprobante, adendas);
                timbrado = CfdiUtil.SerializaComprobante(comprobante, Application.StartupPath);
            }
            xml = timbrado;
            if (timbre != null)
            {
                factura.UUID = timbre.UUID;
                factura.FechaTimbrado = timbre.FechaTimbrado;
                factura.SelloSat = timbre.selloSAT;
            }
            return comprobante;
        }

        /// <summary>
        /// Sella y timbra el recibo de nómina; devuelve el XML timbrado o null.
        /// </summary>
        public static byte[] CrearFacturaAnexo20Nomina(Comprobante esquemaFact, byte[] llavePrivada, string password, ref FeCfdiXpo factura)
        {
            byte[] xml = CreaXMLSing_32(esquemaFact, llavePrivada, password, ref factura);
            if (xml == null) return null;
            return TimbrarCfdi(ref xml, ref factura, null) == null ? null : xml;
        }

        /// <summary>
        /// Sella y timbra el comprobante de nómina importado; pasa a cfd el UUID, la fecha y los sellos.
        /// </summary>
        public static byte[] CrearFacturaFromComprobante(Comprobante comprobante, byte[] llavePrivada, string password, ref CFD cfd)
        {
            byte[] xml = Sellar(comprobante, llavePrivada, password, false, null, DateTime.MinValue, null);
            if (xml == null) return null;
            byte[] timbrado = Timbrar(xml);
            if (timbrado == null) return null;
            Comprobante timbradoCfdi = LandaNia.Cfdi.v32.Cfdi32Serializer.DeserialiceCFDI_3_2(timbrado);
            var timbre = LandaNia.Cfdi.v32.Cfdi32Serializer.DeserialiceTimbreCFDI_3_2(timbrado, timbradoCfdi);
            cfd.SelloDigital = comprobante.sello;
            if (timbre != null)
            {
                cfd.Uuid = timbre.UUID;
                cfd.FechaTimbrado = timbre.FechaTimbrado;
                cfd.SelloSat = timbre.selloSAT;
                cfd.NoCertificadoSat = timbre.noCertificadoSAT;
            }
            return timbrado;
        }

        /// <summary>
        /// Cancela el CFDI con el certificado y la llave de la sucursal activa; devuelve el acuse, o vacío con el
        /// motivo en mensaje.
        /// </summary>
        public static string CancelarCfdiSiVirtual(string uuid, string rfcEmisor, string version, string rfcReceptor,
            string folio, string serie, decimal subTotal, decimal total, ref string mensaje)
        {
            try
            {
                var sucursal = EmpresaSingleton.SucursalActiva;
                var respuesta = DrateLinApiClient.CancelaCfdi(EmpresaSingleton.Configuracion.CodeAuth, rfcEmisor, uuid,
                    sucursal.CertificadoDigital, sucursal.LlavePrivada, sucursal.PasswordFactura, false);
                if (respuesta == null) return string.Empty;
                mensaje = respuesta.AcuseCancelacion;
                return respuesta.AcuseCancelacion ?? string.Empty;
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                return string.Empty;
            }
        }

        private static byte[] Sellar(Comprobante comprobante, byte[] llavePrivada, string password, bool isDonativo,
            string noAutorizacion, DateTime fechaAutorizacion, string leyenda)
        {
            try
            {
                byte[] xml = CfdiUtil.CrearCFDIXMLV3_2(comprobante, null, llavePrivada, password, false, 0, 0, 0, 0, 0, 0,
                    isDonativo, noAutorizacion, fechaAutorizacion, leyenda, Application.StartupPath);
                return string.IsNullOrEmpty(comprobante.sello) ? null : xml;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                return null;
            }
        }

        private static byte[] Timbrar(byte[] xml)
        {
            try
            {
                return DrateLinApiClient.TimbrarCfdi(EmpresaSingleton.Configuracion.CodeAuth, xml, false);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                return null;
            }
        }
    }
}
