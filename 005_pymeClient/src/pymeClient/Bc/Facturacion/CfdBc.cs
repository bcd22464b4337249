using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using DRATELIN.Process;
using entities.orm.empresarial;
using iCrypto;
using LandaNia.Cfdi.v33;
using pymeClient.Brokers.Rest.Cfdi;
using pymeClient.entities.Context;
using pymeClient.entities.dao.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.utils;

namespace pymeClient.Bc.Facturacion
{
    /// <summary>
    /// CFDI emitidos y recibidos (tabla cfds): sellado y timbrado de los CFDI 3.3, importación de CFDI y
    /// consultas para los reportes y el corte de caja.
    /// </summary>
    public class CfdBc : CodeBussinessLogicEf<CFD, CfdDao>
    {
        public CfdBc() { }

        public CfdBc(EntityContext context) : base(context) { }

        /// <summary>
        /// Sella el comprobante 3.3 con el certificado y la llave privada de la sucursal (SHA-256 sobre la
        /// cadena original), lo timbra con el proveedor (credenciales CodeAuth de la configuración) y guarda
        /// el CFDI timbrado con su XML y el correo del cliente receptor. ObjectResponse lleva el CFDI timbrado; IsDone
        /// indica que quedó guardado.
        /// </summary>
        public CodeBussinessResponseObject<CFDIProcess> TimbrarCfdi33(byte[] certificado, byte[] llavePrivada, string passwordLlavePrivada,
            Comprobante comprobante, long idSucursal, bool isTest, string descripcionCFDI,
            string claveInternaTimbrado = null, string descripcionInternaTimbrado = null,
            List<dynamic> complementosCfdi = null, List<object> adendas = null,
            long idTerminal = 0, string login = "", CFDIType? tipoCfdi = null, long? idCliente = null)
        {
            var response = new CodeBussinessResponseObject<CFDIProcess>();
            try
            {
                if (comprobante == null)
                    throw new Exception("El objeto cfdi no puede ser nulo");
                if (certificado == null || llavePrivada == null)
                    throw new Exception("Debe asignar los archivos (.cer .key) de los sellos digitales para poder generar el Cfdi.");

                comprobante.Certificado = Convert.ToBase64String(certificado);
                comprobante.NoCertificado = NumeroCertificado(certificado);
                if (complementosCfdi != null && complementosCfdi.Count > 0)
                    pymeClient.Utils.SofiSerializer33.AgregaComplementos(comprobante, complementosCfdi.Cast<object>().ToList());

                // Las ventanas que lo generan (punto de venta, factura global) dan solo la serie y muestran su folio
                // libre que sigue (cfd32_folios): ese folio es el del comprobante.
                if (!string.IsNullOrEmpty(comprobante.Serie) && string.IsNullOrEmpty(comprobante.Folio))
                    comprobante.Folio = new Cfd32.FolioBc(EntityContext).ObtenerFolios(1, comprobante.Serie.Trim()).First().Numero.ToString();
                string cadenaOriginal = Cfdi33Serializer.GeneraCadenaOriginal(comprobante);
                comprobante.Sello = Crypto.CreateSignatureSha256(cadenaOriginal, llavePrivada, passwordLlavePrivada);
                if (adendas != null && adendas.Count > 0)
                    Cfdi33Serializer.AgregaAddendas(comprobante, adendas);

                // El folio queda usado desde antes de timbrar; si el timbrado falla, el programa libera los
                // folios usados que no tienen CFDI guardado.
                MarcaFolioUsado(comprobante.Serie, comprobante.Folio);
                byte[] xmlTimbrado = DrateLinApiClient.TimbrarCfdi(EmpresaSingleton.Configuracion.CodeAuth, Cfdi33Serializer.Serialize(comprobante), isTest);
                if (xmlTimbrado == null)
                    throw new Exception("El proveedor no regresó el cfdi timbrado.");

                var cfdi = new CFDIProcess(xmlTimbrado);
                if (cfdi.Cfdi != null)
                {
                    cfdi.Cfdi.Sucursal = idSucursal;
                    cfdi.Cfdi.LeyendaCfd = descripcionCFDI;
                    cfdi.Cfdi.CadenaOriginal = cadenaOriginal;
                    cfdi.Cfdi.ClaveInternaTimbrado = claveInternaTimbrado;
                    cfdi.Cfdi.DescripcionInternaTimbrado = descripcionInternaTimbrado;
                    cfdi.Cfdi.CfdiType = (int?)tipoCfdi;
                    cfdi.Cfdi.IdTerminal = idTerminal > 0 ? idTerminal : (long?)null;
                    cfdi.Cfdi.Login = string.IsNullOrEmpty(login) ? EmpresaSingleton.UsuarioLogueado?.Login : login;
                    cfdi.Cfdi.IdUsuario = EmpresaSingleton.UsuarioLogueado?.IdPersona;
                    cfdi.Cfdi.IsEliminada = false;
                    if (idCliente.HasValue && idCliente.Value > 0)
                        cfdi.Cfdi.ReceptorCorreoElectronico = new pymeClient.entities.dao.essentials.PersonaManagement()
                            .ToSelectDesconectadoByIdPersona(EmpresaSingleton.GetConnectionStringMYSQL(), idCliente.Value).CorreoElectronico;
                    if (cfdi.Cfdi.CfdiStream == null)
                        cfdi.Cfdi.CfdiStream = NuevoStream(cfdi.Cfdi, xmlTimbrado);
                }
                cfdi.Leyenda = descripcionCFDI;
                response.ObjectResponse = cfdi;
                response.IsDone = cfdi.PersistCfdi();
                response.Message = response.IsDone
                    ? string.Format("El cfdi {0} ha sido timbrado con el folio fiscal {1}.", cfdi.Cfdi.FolioString, cfdi.UUID)
                    : "El cfdi fue timbrado pero no pudo guardarse, recupérelo por su sello.";
            }
            catch (Exception ex)
            {
                response.Message = ex.Message;
                response.ExceptionReport = ex;
            }
            return response;
        }

        /// <summary>
        /// Guarda un CFDI leído de un XML como importado, con su estado de cancelación y observaciones.
        /// Regresa el identificador del CFDI (el existente si el UUID ya estaba guardado), o 0.
        /// </summary>
        public long ImportCfdi(CFDIProcess cfdi, bool isCancelada, string observacionesImport)
        {
            if (cfdi == null || cfdi.Cfdi == null)
                return 0;
            cfdi.Cfdi.IsImport = true;
            cfdi.Cfdi.DateImport = DateTime.Now;
            cfdi.Cfdi.IsCancelada = isCancelada;
            cfdi.Cfdi.ObservacionesAnalisis = observacionesImport;
            cfdi.Cfdi.IsEliminada = false;
            if (cfdi.Cfdi.CfdiStream == null && cfdi.CfdiBytes != null)
                cfdi.Cfdi.CfdiStream = NuevoStream(cfdi.Cfdi, cfdi.CfdiBytes);
            return cfdi.PersistCfdi() ? cfdi.Cfdi.IdCfdi : 0;
        }

        /// <summary>
        /// De los CFDI indicados, los que no deben contar en el reporte de productos vendidos: cancelados o eliminados.
        /// </summary>
        public List<long> ToSelectAllExcludeForReportPv(List<long> idsCfdi)
        {
            if (idsCfdi == null || idsCfdi.Count == 0)
                return new List<long>();
            return Dao.DbSet.Where(c => idsCfdi.Contains(c.IdCfdi)
                                        && ((c.IsCancelada != null && c.IsCancelada.Value) || (c.IsEliminada != null && c.IsEliminada.Value)))
                            .Select(c => c.IdCfdi).ToList();
        }

        /// <summary>
        /// CFDI vigentes del tipo indicado que la sucursal y el usuario emitieron con el RFC de la empresa en el
        /// periodo del corte (y en la terminal, si se indica).
        /// </summary>
        public List<CFD> ToSelectAllCfdsFromTypeParaCorte(long idSucursal, long idUsuario, string rfcEmisor, DateTime fechaInicial, DateTime fechaFinal,
            CFDIType tipoCfdi, long? idTerminal)
        {
            int tipo = (int)tipoCfdi;
            var consulta = Dao.DbSet.Where(c => c.Sucursal == idSucursal && c.IdUsuario == idUsuario && c.EmisorRFC == rfcEmisor
                                                && c.FechaExpedicion >= fechaInicial && c.FechaExpedicion <= fechaFinal
                                                && c.CfdiType == tipo
                                                && (c.IsCancelada == null || !c.IsCancelada.Value)
                                                && (c.IsEliminada == null || !c.IsEliminada.Value));
            if (idTerminal.HasValue)
                consulta = consulta.Where(c => c.IdTerminal == idTerminal.Value);
            return consulta.OrderBy(c => c.FechaExpedicion).ToList();
        }

        /// <summary>
        /// Marca como usado el folio libre de la serie con ese número, si la serie lo tiene.
        /// </summary>
        private void MarcaFolioUsado(string serie, string folio)
        {
            long numero;
            if (string.IsNullOrEmpty(serie) || !long.TryParse(folio, out numero)) return;
            var s = serie.Trim().ToUpper();
            var usado = EntityContext.Folios.FirstOrDefault(f => f.IsLibre && f.Serie.ToUpper() == s && f.Numero == numero);
            if (usado == null) return;
            usado.IsLibre = false;
            usado.FechaUso = DateTime.Now;
            EntityContext.SaveChanges();
        }

        /// <summary>
        /// Número de certificado del SAT: el número de serie del certificado, cuyos bytes son los dígitos en ASCII.
        /// </summary>
        private static string NumeroCertificado(byte[] certificado)
        {
            byte[] serie = new X509Certificate2(certificado).GetSerialNumber();
            Array.Reverse(serie);
            return Encoding.ASCII.GetString(serie);
        }

        private static global::entities.orm.essentials.Stream NuevoStream(CFD cfd, byte[] xml)
        {
            return new global::entities.orm.essentials.Stream
            {
                Nombre = (cfd.Uuid ?? Guid.NewGuid().ToString()) + ".xml",
                ContentType = "text/xml",
                ContentBytes = xml,
                Length = xml.Length,
                LocateFileSystem = false,
                IsEliminado = false
            };
        }
    }
}
