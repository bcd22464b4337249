/*
 * Connects the invoicing data layer to CFDI scanning and to invoice recovery. The instance members
 * do three things: check a CFDI seal, ask the SAT validity service about a CFDI through
 * DrateLinApiClient, and import one through CfdBc. The two constructor flags decide whether a
 * TPVTelvovia is created and whether the issuer RFC and business name are copied from
 * EmpresaSingleton.Configuracion. The two static methods each open their own UnitOfWork, change
 * FeCfdiXpo, folio and RemisionXpo records, commit once, and report back through the ref detalles
 * string. ExceptionUtil passes these two methods to FCfdiRecovery as delegates.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using NominaKernel.utils;
using pymeClient.Brokers.Rest.Cfdi;
using LandaNia.Utils;
using DRATELIN.Process;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.empresarial.facturacion.TPVNomina;
using pymeClient.Bc.Facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using eEmpresaPyME.utils.mysqldb;

namespace eEmpresaPyME.utils
{
    public class EempresaIntegrationNominaAdapter : IScan
    {
        public TPVTelvovia TpnCfdi { get; set; }
        public string rfcEmisor { get; set; }
        public string razonSocialEmisor { get; set; }
        private UnitOfWork _sesion;

        /// <summary>
        /// The flags are independent, so both parts can be set up at once. When a flag is false,
        /// its members stay null: TpnCfdi, or rfcEmisor and razonSocialEmisor.
        /// </summary>
        public EempresaIntegrationNominaAdapter(bool isTPVAdapter,bool isCFDIScanAdapter) {
            if(isTPVAdapter)
                this.TpnCfdi = new TPVTelvovia(false);

            if(isCFDIScanAdapter) {
                rfcEmisor = EmpresaSingleton.Configuracion.RfcEmpresa;
                razonSocialEmisor = EmpresaSingleton.Configuracion.NombreRazonSocial;
            }
        }

        public bool VerificaSello(CFDIProcess process) {
            return DRATELIN.Utils.CfdiUtil.ValidaSello(process);            
        }

        /// <summary>
        /// Parses the XML into a CFDIProcess only to read the issuer and receiver RFCs, UUID,
        /// version, seal and total. It sends these with the company's CodeAuth and returns the
        /// service's answer text unchanged.
        /// </summary>
        public string VerificaVigenciaCFDI(byte[] xml) {
            CFDIProcess tempProcess = new CFDIProcess(xml,true,true,null,true);
            var vigencia = DrateLinApiClient.ConsultaVigenciaCfdiSat(EmpresaSingleton.Configuracion.CodeAuth, tempProcess.EmisorRfc, tempProcess.UUID, tempProcess.Version, tempProcess.ReceptorRfc, tempProcess.Sello, tempProcess.Total);
            return vigencia;
        }

        public long StoredImportCFDI(CFDIProcess cfdiProcesse,bool isCancelada, string observacionesImport) {            
            return new CfdBc().ImportCfdi(cfdiProcesse,isCancelada, observacionesImport);
        }

        /// <summary>
        /// Puts recovered XML bytes back into the FeCfdiXpo whose Xml stream has the given
        /// idStream. It returns true after the commit. It returns false with a reason in detalles
        /// when no record matches or when any step throws; in those cases nothing is committed.
        /// </summary>
        public static bool GuardarFacturaRecuperada(byte[] xml, long idStream,ref string detalles, long idCfdi, long idFacturaElectronica) {
            try {
                UnitOfWork uow = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                var cfdis = new XPCollection<FeCfdiXpo>(uow);
                cfdis.Reload();
                // Loads every FeCfdiXpo and filters in memory. Records without Xml are skipped, so
                // the IdStream comparison never reads a null.
                var cfd = cfdis.Where(feCfdi => feCfdi.Xml != null && feCfdi.Xml.IdStream == idStream).FirstOrDefault();

                if(cfd == null) {
                    detalles = "NO EXISTE EL ID DE STREAM = " + idStream;
                    return false;
                }
                // Reload brings in the current database values before the fields below are
                // overwritten.
                cfd.Reload();
                
                var cp = new CFDIProcess(xml,true, true,null,true);
                cfd.Xml.ContentBytes = xml;
                cfd.Xml.Length = xml.Length;
                // Takes the record out of the deleted state and marks its folio inactive, so the
                // folio is no longer offered as free. It also takes UUID and stamp date from the
                // recovered XML.
                cfd.IsEliminado = false; 
                cfd.FolioCfdi.IsActive = false;
                cfd.UUID = cp.UUID;
                // If the XML has no stamp date, .Value throws. The catch then stores the stack
                // trace in detalles and returns false before CommitChanges runs.
                cfd.FechaTimbrado = cp.FechaTimbrado.Value;
                uow.CommitChanges();

                return true;
            } catch(Exception ex) {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                detalles = ex.StackTrace;
            }

            return false;
        }
       

        /// <summary>
        /// Frees the internal folio idFolio from the first invoice that holds it. It also releases
        /// that invoice's remissions, and reactivates the folio when no other live, non-empty
        /// invoice still uses it. In every case it adds a success line to detalles.
        /// </summary>
        public static bool RecuperaFolioInterno(long idFolio,ref string detalles) {
            try {
                UnitOfWork uow = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                var cfdi = new XPCollection<FeCfdiXpo>(uow,uow.Query<FeCfdiXpo>().TransformExpression(fe => fe.FolioCfdi != null && fe.FolioCfdi.IdFolio == idFolio));
                cfdi.Reload();
                var feCfdi = cfdi.FirstOrDefault();
                
                if(feCfdi == null) {
                    detalles = "NO SE ENCONTRO NINGUNA FACTURA CON ID DE FOLIO: " + idFolio;
                    return false;
                }

                feCfdi.Reload();
                
                // Picks remissions that point to this invoice's IdComprobante and clears both the
                // used flag and the link, so they can be invoiced again.
                var remisiones = new XPCollection<RemisionXpo>(uow, uow.Query<RemisionXpo>().TransformExpression(re => (re.IsUtilizada || re.FacturaCfdi != null) && re.FacturaCfdi.IdComprobante == feCfdi.IdComprobante));
                remisiones.Reload();
                foreach(RemisionXpo r in remisiones.ToList()) {
                    r.IsUtilizada = false;
                    r.FacturaCfdi = null;
                }
                
                var folio = feCfdi.FolioCfdi;

                // The link is cleared before the check below, so this invoice no longer counts as
                // a holder of the folio.
                feCfdi.FolioCfdi = null;

                // A holder counts only if it is not deleted and has non-empty XML bytes. If such a
                // holder exists, the folio stays inactive and detalles holds only the success
                // line.
                if(cfdi.Where(fe => fe.FolioCfdi != null && fe.FolioCfdi.IdFolio == idFolio && ! fe.IsEliminado && fe.Xml != null && fe.Xml.ContentBytes != null && fe.Xml.ContentBytes.Length > 0).FirstOrDefault() == null) {
                    detalles = "SE LIBERO EL FOLIO INTERNO: " + folio.Serie + folio.NFolio;
                    feCfdi.LeyendaFactura = "SE ELIMINO LA RELACIÓN CON FOLIO POR QUE ESTE SE RECUPERO PARA SER UTILIZADO CON OTRA FACTURA, IDFOLIO=" + folio.IdFolio;
                    folio.IsActive = true;
                }                

                // One commit saves the remission, invoice and folio changes together.
                uow.CommitChanges();
                detalles = detalles + Environment.NewLine + "RECUPERACIÓN EXITOSA.";
                return true;
            } catch(Exception ex) {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                detalles = ex.StackTrace;
            }

            return false;
        }
    }
}
