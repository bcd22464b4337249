/*
 * Predicates that test whether a SAT catalog entry matches a value on the first related CFDI:
 * voucher type, payment method and CFDI use from the 3.3 voucher, and voucher type from the 3.2
 * voucher. Each one compares the entry's Clave with the ToString() form of that field.
 */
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
using DRATELIN.Process;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using LandaNia.Utils;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.utils;
using DevExpress.Xpf.Grid.LookUp;
using ColorChangedEventArgs = DevExpress.Xpf.Editors.ColorChangedEventArgs;
using DataFormats = System.Windows.DataFormats;
using DragEventArgs = System.Windows.DragEventArgs;
using TextBox = System.Windows.Controls.TextBox;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    public partial class TPVCfdi
    {
        #region Metodos_Interaccion_Forma
        private bool EsTipoComprobanteRelacionado(TipoComprobanteSat x)
        {
            // Only the first related document is checked. If DocumentosRelacionados is empty, the
            // ?. chain yields null, so the test matches only an entry whose Clave is null.
            return x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.TipoDeComprobante.ToString();
        }

        private bool EsMetodoPagoRelacionado(MetodoPagoSat x)
        {
            // Matches on the enum's name text, so Clave must use the same spelling as
            // MetodoPago.ToString().
            return x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.MetodoPago.ToString();
        } 
        
        private bool EsUsoCfdiRelacionado(UsoCfdiSat x)
        {
            // UsoCFDI is read from the Receptor node of the 3.3 voucher.
            return x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.Receptor.UsoCFDI.ToString();
        } 
        
        private bool EsTipoComprobanteRelacionadoV32(TipoComprobanteSat x)
        {
            // Same check as EsTipoComprobanteRelacionado, but it reads the 3.2 field
            // tipoDeComprobante.
            return x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV32.tipoDeComprobante.ToString();
        }
        #endregion
    }
} 
