using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpf.Core.ConditionalFormatting;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using DRATELIN.Catalogos;
using LandaNia.Classes;
using DRATELIN.Help;
using DRATELIN.Printing;
using DRATELIN.Process;
using DRATELIN.Process.Components;
using DRATELIN.Xpo;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using codeFIRMA;
using LandaNia.Utils;
using ZenmeRex.TiposReportes;
using eEmpresaPyME.Clases;
using eEmpresaPyME.Core;
using eEmpresaPyME.forms.empresarial.facturacion.invoice33;
using eEmpresaPyME.forms.empresarial.facturacion.invoice33.catalogos;
using eEmpresaPyME.Procesos;
using eEmpresaPyME.reportes.facturacion;
using eEmpresaPyME.verCatalogos;
using eEmpresaPyMECfd.forms.empresarial.facturacion.Invoice33.catalogos;
using eEmpresaPyMECfd.xml;
using EmiproIsr;
using EmiproIva;
using pymeClient.entities.classes;
using pymeClient.entities.enums;
using pymeClient.entities.orm.ef.AddendasCfd;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.entities.orm.ef.Ipmex;
using pymeClient.entities.orm.ef.Partidas;
using pymeClient.entities.security;
using pymeClient.entities.utils;
using pymeClient.entities.values;
using pymeClient.redSocial.serverProxy;
using pymeClient.utils;
using pymeClient.utils.mau;
using SatWS.ConsultaCfdi;
using ComprobanteV32 = DRATELIN.Cfdi33.Comprobante32;
using DevExpress.Xpf.Grid.LookUp;
using DRATELIN.Cfdi33;
using eEmpresaPyME.forms.empresarial.facturacion.Pagos.pago;
using eEmpresaPyME.lib.Errors;
using ColorChangedEventArgs = DevExpress.Xpf.Editors.ColorChangedEventArgs;
using DataFormats = System.Windows.DataFormats;
using DragEventArgs = System.Windows.DragEventArgs;
using TextBox = System.Windows.Controls.TextBox;
using eEmpresaPyMECfd.forms.empresarial.facturacion.Invoice33;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    public partial class TPVCfdi
    {
        #region Metodos_Interaccion_Forma
        /// <summary>
        /// Tells whether a catalog invoice type has the same key as the first related invoice, so a
        /// chosen type can be checked against it.
        /// </summary>
        private bool EsTipoComprobanteRelacionado(TipoComprobanteSat x)
        {
            // Only the first related invoice is compared. With no related invoices the right side
            // is null, so this returns false unless Clave is itself null.
            return x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.TipoDeComprobante.ToString();
        }

        /// <summary>
        /// Matches the catalog key against the enum text of the first related invoice's payment
        /// method. The string comparison is exact and case-sensitive.
        /// </summary>
        private bool EsMetodoPagoRelacionado(MetodoPagoSat x)
        {
            return x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.MetodoPago.ToString();
        } 
        
        private bool EsUsoCfdiRelacionado(UsoCfdiSat x)
        {
            // The first related invoice needs both ComprobanteV33 and Receptor set; the null check
            // covers only an empty list.
            return x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.Receptor.UsoCFDI.ToString();
        } 
        
        private bool EsTipoComprobanteRelacionadoV32(TipoComprobanteSat x)
        {
            // Same comparison against the older format's type field. The first related invoice
            // must then carry ComprobanteV32, or the call throws.
            return x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV32.tipoDeComprobante.ToString();
        }
        #endregion
    }
} 
