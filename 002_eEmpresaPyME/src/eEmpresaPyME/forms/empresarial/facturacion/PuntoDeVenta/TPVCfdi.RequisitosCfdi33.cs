/*
 * Checks that a point-of-sale sale in TPVCfdi has the data a CFDI 3.3 needs, and prepares sale
 * lines for one case. ComprobarRequistosCfdi33 reads several inputs: the selected SAT catalogue
 * values, the total spin editor, the sale lines in _listaProductosVenAux, the company
 * configuration and the database. It shows one warning dialog per failed rule and returns whether
 * every rule passed. PrepararCfdiTraslado rewrites those same sale lines and the usage selector,
 * so it changes what a later check sees. DebeIncluirConceptoComplementoIedu is a lookup over
 * product codes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.XtraEditors;
using System.Windows.Threading;
using System.Speech.Synthesis;
using System.Xml; // Leer y escribirer XML
using eEmpresaPyME.utils;
using DevExpress.XtraPrinting;
using static eEmpresaPyME.utils.Auxiliares;
using eEmpresaPyME.entities.orm.empresarial;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Interaction logic for TpvCfdi.xaml
    /// </summary>
    public partial class TPVCfdi : UserControl
    {
        /// <summary>
        /// Comprueba que esten llenos todos los campos requeridos para timbrado
        /// </summary>
        public bool ComprobarRequistosCfdi33()
        {
            // Starts true, and each failed rule clears it without returning early. A single call
            // therefore shows every problem, one dialog after another.
            bool isOk = true;
            try
            { 
                // The context is built from the MySQL connection string and shared by the two
                // database lookups below, the regime query and the postal-code query.
                var context = new pymeClient.entities.Context.EntityContext(EmpresaSingleton.GetConnectionStringMYSQL());

                // A null result means no fiscal regime row is flagged as active for CFDI stamping.
                if (new pymeClient.Bc.Cfd32.RegimenFiscalBc(context).ToSelect(x => x.IsActivoTimbradoCfdi) == null)
                {
                    isOk = false;
                    XtraMessageBox.Show("No se ha establecido el \"Regimen Fiscal para timbrado CFDI V3.3\", dirijase al menu Empresa para asignarlo.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


                // Failing selectors are focused and their popup is opened, so the user lands on
                // the field to fix after closing the dialog.
                if (GetMetodoPagoSat == null)
                {
                    isOk               = false;
                    XtraMessageBox.Show("No se ha establecido el \"Metodo de Pago\"", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    searchMetodoPagoSat.Focus();
                    searchMetodoPagoSat.ShowPopup();
                }

                // Skipped when no voucher type is chosen, because that case is reported separately
                // below. Type T is exempt from the non-negative total rule.
                if (GetTipoComprobanteSat != null && GetTipoComprobanteSat.ToEnumSat33 != LandaNia.Cfdi.v33.c_TipoDeComprobante.T && seTotal.Value < 0)
                {
                    XtraMessageBox.Show( "Cuando el Tipo de Comprobante es I(Ingreso) o E(Egreso) el Total debe ser mayor o igual que 0(cero).", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isOk = false;
                }

                if (GetUsoCfdi == null)
                {
                    isOk               = false;
                    XtraMessageBox.Show("No se ha establecido el \"Uso del CFDI\"", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    searchUsoCfdi.Focus();
                    searchUsoCfdi.ShowPopup();
                }

                if (GetTipoComprobanteSat == null)
                {
                    isOk               = false;
                    XtraMessageBox.Show("No se ha establecido el \"Tipo de Comprobante\"", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    searchTipoComprobante.Focus();
                    searchTipoComprobante.ShowPopup();
                }

                // With no voucher type, the null-conditional yields null, which is not P, so this
                // rule does not fire.
                if (GetTipoComprobanteSat?.ToEnumSat33 == LandaNia.Cfdi.v33.c_TipoDeComprobante.P && _cfdiRelacionado == null)
                {
                    isOk               = false;
                    XtraMessageBox.Show("No se ha establecido el \"CFDI relacionado\" (cuando el Tipo de Comprobantes es \"Pago\" debe especificar el cfdi relacionado)", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    searchUsoCfdi.Focus();
                    searchUsoCfdi.ShowPopup();
                }

                // For example, a P voucher with any payment method other than PUE fails here. The
                // rule is skipped if either selection is missing.
                if (GetMetodoPagoSat != null && GetMetodoPagoSat.ToEnumSat33 != LandaNia.Cfdi.v33.c_MetodoPago.PUE && GetTipoComprobanteSat != null && GetTipoComprobanteSat.ToEnumSat33 == LandaNia.Cfdi.v33.c_TipoDeComprobante.P)
                {
                    isOk               = false;
                    XtraMessageBox.Show("Cuando el Tipo de Comprobante es un \"PAGO\", el Metodo de Pago debe ser \"Pago en una sola exhibición\".", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    searchTipoComprobante.Focus();
                    searchTipoComprobante.ShowPopup();
                }

                // An empty place of issue fails before the database is queried. Otherwise the
                // value must match a Clave in the SAT postal-code catalogue exactly.
                if (string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion) || !new pymeClient.Bc.Cfd33.CodigoPostalSatBc(context).Exists(x=>x.Clave.Equals(EmpresaSingleton.Configuracion.LugarExpedicion)))
                {
                    isOk = false;
                    XtraMessageBox.Show("No se ha establecido el \"Lugar de Expeción[" + EmpresaSingleton.Configuracion.LugarExpedicion + "]\" para CFDI ó no existe en el catalogo definido por el SAT, por favor asignelo en Inicio->Configuracion->TVP/Facturación", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Each string collects one line per problem found across all sale lines. It stays
                // empty only when no line has that kind of problem.
                string sNoClaveSat="", sImporteIncorrecto="";
                foreach (var x in _listaProductosVenAux)
                {
                    if (string.IsNullOrEmpty(x.ClaveProdServSat)) sNoClaveSat += x.Codigo + " - " + x.Nombre + " | No se ha establecido la ClaveSat correspondiente." + Environment.NewLine;
                    if (string.IsNullOrEmpty(x.ClaveUnidadSat)) sNoClaveSat += x.UnidadMedida + " - No se ha establecido la ClaveSat de la unidad de medida correspondiente." + Environment.NewLine;
                    // The IEPS rate is stored as a percentage and is converted to a fraction
                    // before the catalogue lookup. For example, 8 becomes 0.08 and is formatted as
                    // "0.080000" in the current culture. The line is flagged when no catalogue
                    // value carries that text as its XML name.
                    if (!pymeClient.utils.EnumUtils<LandaNia.Cfdi.v33.c_TasaOCuota>.FromXmlNameAttributte((x.TasaIEPS / 100M).ToString("n6")).HasValue) sNoClaveSat += x.TasaIEPS.ToString("P2") + " - No corresponde con ninguna tasa establecida en el catalogo del SAT." + Environment.NewLine;
                    // Zero counts as an invalid amount as well as negative values.
                    if (x.Importe <= 0) sImporteIncorrecto += x.Codigo + " - El Importe debe ser mayor a $0.00." + Environment.NewLine;
                }

                if (!string.IsNullOrEmpty(sNoClaveSat))
                {
                    isOk = false;
                    // The final DefaultBoolean.True argument lets the DevExpress dialog render the
                    // <size=11> tags as formatting instead of literal text.
                    XtraMessageBox.Show("<size=11>Algunos productos/servicios no tienen asignada su clave SAT." + Environment.NewLine + sNoClaveSat + "</size>"
                                      , 
                                      "Notificación", 
                                      MessageBoxButtons.OK, 
                                      MessageBoxIcon.Warning, 
                                      DevExpress.Utils.DefaultBoolean.True
                        );
                }

                // Type T suppresses this warning. When no voucher type is selected, null is not T,
                // so the amount warning still appears.
                if (!string.IsNullOrEmpty(sImporteIncorrecto) && GetTipoComprobanteSat?.ToEnumSat33 != LandaNia.Cfdi.v33.c_TipoDeComprobante.T)
                {
                    isOk = false;
                    XtraMessageBox.Show("<size=11>" + sImporteIncorrecto + "</size>"
                                      , 
                                      "Notificación", 
                                      MessageBoxButtons.OK, 
                                      MessageBoxIcon.Warning, 
                                      DevExpress.Utils.DefaultBoolean.True
                        );
                }
            }
            catch (Exception ex)
            {
                // An exception here is handled and clears isOk, so the method returns false
                // whenever the checks could not all run.
                isOk = false;
                // The shared exception handler reports the error, and the method still returns
                // normally.
                pymeClientPerformance.utilsStandalone.ExceptionUtilClient.HandleException(ex);
            }

            return isOk;
        }

        /// <summary>
        /// The P01 usage is selected when the loaded catalogue has it; otherwise the current usage
        /// is left as is. Every sale line then has its price, discounts and all tax and withholding
        /// amounts set to zero or false and is marked IVA-exempt. Because lines are changed in
        /// place, the original prices are not kept.
        /// </summary>
        private void PrepararCfdiTraslado()
        {
            if (_listaUsoCfdiSat.FirstOrDefault(x => x.Clave.Equals("P01")) != null) searchUsoCfdi.EditValue = _listaUsoCfdiSat.FirstOrDefault(x => x.Clave.Equals("P01"));
            foreach (var x in _listaProductosVenAux)
            {
                x.PrecioUnitario = 0;
                x.Descuento = 0;
                x.DescuentoTotal = 0;
                x.TasaDescuentoGral = 0;
                x.IVA = 0;
                x.TasaIva = 0;
                x.TotalIvaUnitario = 0;
                x.IEPS = 0;
                x.TasaIEPS = 0;
                x.TotalIepsUnitario = 0;
                x.TasaIvaRet = 0;
                x.TotalIvaRetUnitario = 0;
                x.RetieneIva = false;
                x.AplicaIsh = false;
                x.TasaIsh = 0;
                x.TotalIsh = 0;
                x.RetieneIsr = false;
                x.TasaIsrRet = 0;
                x.TotalIsrRetUnitario = 0;
                // Only the exempt flag is set; the zero-rate flag is cleared so the two states
                // stay exclusive.
                x.IsIvaExcento = true;
                x.IsIvaTasa0 = false;
            }
        }

        /// <summary>
        /// Returns false for null or empty input, and true only for the nine codes listed. Any
        /// other code, including one with extra spaces, returns false because matching is exact.
        /// </summary>
        private bool DebeIncluirConceptoComplementoIedu(string codigoSat)
        {
            if (string.IsNullOrEmpty(codigoSat)) return false;
            bool _iedu = false;
            switch (codigoSat)
            {
                case "86121500": _iedu = true; break;
                case "86121501": _iedu = true; break;
                case "86121502": _iedu = true; break;
                case "86121503": _iedu = true; break;
                case "86121600": _iedu = true; break;
                case "86121601": _iedu = true; break;
                case "86121602": _iedu = true; break;
                case "86131901": _iedu = true; break;
                case "86131902": _iedu = true; break;
            }
            return _iedu;
        }
    }
}
