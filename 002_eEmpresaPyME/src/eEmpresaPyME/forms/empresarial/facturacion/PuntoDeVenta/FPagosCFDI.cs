/*
 * Builds and stamps a CFDI 3.3 payment receipt for one PPD invoice held in a CFDIProcess. Load
 * resolves the branch, fills the payment-form combo, shows the invoice folio, UUID and total, and
 * proposes the full total as the amount. Timbrar validates the input, takes one folio from the
 * series, and builds the Pagos complement plus a zero-amount Comprobante of type P. It sends both
 * to CfdBc.TimbrarCfdi33 with the branch certificate, key and password. On success the result is
 * kept in CfdiPago and shown; on any failure CfdiPago stays null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DRATELIN.Process;
using LandaNia.Cfdi.v33;
using LandaNia.Complementos.Pagos.v10;
using pymeClient.Bc.Cfd32;
using pymeClient.Bc.Cfd33;
using pymeClient.Bc.Facturacion;
using pymeClient.entities.orm.ef.Cfd33;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using pymeClientPerformance.forms.empresarial.facturacion;
using c_FormaPagoP = LandaNia.Complementos.Pagos.v10.c_FormaPago;
using c_MonedaP = LandaNia.Complementos.Pagos.v10.c_Moneda;
using c_MetodoPagoP = LandaNia.Complementos.Pagos.v10.c_MetodoPago;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Recibo electrónico de pago (CFDI tipo P con el complemento de pagos 1.0) de una factura PPD: la fecha, la
    /// forma de pago, el monto y la parcialidad se capturan; el CFDI se sella con el certificado de la sucursal,
    /// se timbra con la serie dada y se muestra.
    /// </summary>
    public class FPagosCFDI : XtraForm
    {
        /// <summary>
        /// The invoice being paid. Its ComprobanteV33 supplies the total, series, folio, issuer and
        /// receiver, and its UUID becomes the related document id.
        /// </summary>
        private readonly CFDIProcess _factura;
        private UnitOfWork _session;
        private SucursalXpo _sucursal;
        private readonly string _serie;
        private List<FormaPagoSat> _formasPago;
        private LabelControl lbFactura;
        private DateEdit deFechaPago;
        private ComboBoxEdit cbeFormaPago;
        private SpinEdit seMonto;
        private SpinEdit seParcialidad;
        private SimpleButton sbTimbrar;
        private SimpleButton sbCancelar;
        private IContainer components = null;

        /// <summary>El recibo de pago timbrado, o null si no se timbró.</summary>
        public CFDIProcess CfdiPago { get; private set; }

        public FPagosCFDI(CFDIProcess factura, UnitOfWork session, SucursalXpo sucursal, string serie)
        {
            InitializeComponent();
            _factura = factura;
            _session = session;
            _sucursal = sucursal;
            // A null or empty series falls back to "P". The receipt's folio is requested from this
            // series.
            _serie = string.IsNullOrEmpty(serie) ? "P" : serie;
        }

        private void FPagosCFDILoad(object sender, EventArgs e)
        {
            try
            {
                Config.ComprobarSesion(ref _session);
                // If the caller passed no branch, the active branch is loaded by key in the
                // current session. The certificate, private key, password and certificate number
                // all come from this branch.
                if (_sucursal == null) _sucursal = _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
                _formasPago = new FormaPagoSatBc().ToSelectAllList(x => x.IdFormaPagoSat);
                cbeFormaPago.Properties.Items.AddRange(_formasPago.Cast<object>().ToArray());
                // Preselects the payment form whose Clave is "01". If there is none, the combo
                // stays empty and Timbrar refuses until one is chosen.
                cbeFormaPago.SelectedItem = _formasPago.FirstOrDefault(x => x.Clave == "01");
                // Without a 3.3 comprobante the total shows as 0, and Timbrar then rejects the
                // receipt.
                var total = _factura.ComprobanteV33 != null ? _factura.ComprobanteV33.Total : 0;
                lbFactura.Text = "Factura " + _factura.FolioString + "  UUID " + _factura.UUID + Environment.NewLine + "Total: " + total.ToString("c2");
                seMonto.Value = total;
                deFechaPago.DateTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
        }

        private void SbTimbrarClick(object sender, EventArgs e)
        {
            var factura = _factura.ComprobanteV33;
            var forma = cbeFormaPago.SelectedItem as FormaPagoSat;
            // The amount must satisfy 0 < amount <= invoice total. With a total of 1,000.00, an
            // amount of 1,000.00 passes and 1,000.01 is rejected.
            if (factura == null || forma == null || seMonto.Value <= 0 || seMonto.Value > factura.Total)
            {
                XtraMessageBox.Show("Seleccione la forma de pago y un monto mayor a cero que no pase del total de la factura.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A folio is requested only after validation, so rejected input never takes one.
            var folio = new FolioBc().ObtenerFolios(1, _serie).FirstOrDefault();
            if (folio == null)
            {
                XtraMessageBox.Show("No fue posible obtener un folio de la serie " + _serie + ".", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The previous balance is the invoice total. With a total of 1,000.00 and an amount of
            // 400.00, ImpSaldoAnt is 1,000.00, ImpPagado is 400.00 and ImpSaldoInsoluto is 600.00.
            var saldoAnterior = factura.Total;
            var pago = new Pagos
            {
                Pago = new[]
                {
                    new PagosPago
                    {
                        // Formatting to whole seconds and parsing back drops the milliseconds. The
                        // receipt's Fecha is handled the same way.
                        FechaPago = DateTime.Parse(deFechaPago.DateTime.ToString("yyyy-MM-ddTHH:mm:ss")),
                        FormaDePagoP = (c_FormaPagoP)Enum.Parse(typeof(c_FormaPagoP), forma.ToEnumSat33.Value.ToString()),
                        MonedaP = c_MonedaP.MXN,
                        Monto = seMonto.Value.ToXmlDecimal(),
                        DoctoRelacionado = new[]
                        {
                            new PagosPagoDoctoRelacionado
                            {
                                // The invoice UUID links the payment to the invoice.
                                // NumParcialidad comes from the spin editor, which limits it to 1
                                // through 999.
                                IdDocumento = _factura.UUID,
                                Serie = factura.Serie,
                                Folio = factura.Folio,
                                MonedaDR = c_MonedaP.MXN,
                                MetodoDePagoDR = c_MetodoPagoP.PPD,
                                NumParcialidad = ((int)seParcialidad.Value).ToString(),
                                ImpSaldoAnt = saldoAnterior.ToXmlDecimal(),
                                ImpSaldoAntSpecified = true,
                                ImpPagado = seMonto.Value.ToXmlDecimal(),
                                ImpPagadoSpecified = true,
                                ImpSaldoInsoluto = (saldoAnterior - seMonto.Value).ToXmlDecimal(),
                                ImpSaldoInsolutoSpecified = true
                            }
                        }
                    }
                }
            };
            // El recibo de pago lleva un solo concepto sin importe y moneda XXX; el pago va en el complemento.
            var recibo = new Comprobante
            {
                Serie = folio.Serie,
                Folio = folio.Numero.ToString(),
                Fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                SubTotal = 0,
                Total = 0,
                Moneda = "XXX",
                TipoDeComprobante = c_TipoDeComprobante.P,
                LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion,
                NoCertificado = _sucursal.NumeroCetificado,
                Emisor = factura.Emisor,
                Receptor = new ComprobanteReceptor { Rfc = factura.Receptor.Rfc, Nombre = factura.Receptor.Nombre, UsoCFDI = c_UsoCFDI.P01 },
                Conceptos = new[] { new ComprobanteConcepto { ClaveProdServ = "84111506", Cantidad = 1, ClaveUnidad = "ACT", Descripcion = "Pago", ValorUnitario = 0, Importe = 0 } }
            };
            // The complement is passed as the only item of the last argument's list.
            Cursor = Cursors.WaitCursor;
            var respuesta = new CfdBc().TimbrarCfdi33(_sucursal.CertificadoDigital.ContentBytes, _sucursal.LlavePrivada.ContentBytes, _sucursal.PasswordFactura,
                recibo, _sucursal.IdSucursal, false, "Recibo de pago de la factura " + _factura.FolioString, null, null, new List<dynamic> { pago });
            Cursor = Cursors.Default;
            if (!respuesta.IsDone)
            {
                // On failure the series of the folio taken is passed to RecuperaFoliosCfds and the
                // service message is shown. The form stays open, so the user can try again.
                NominaKernel.utils.Misc.RecuperaFoliosCfds(folio.Serie);
                XtraMessageBox.Show("No fue posible timbrar el recibo de pago." + Environment.NewLine + respuesta.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The invoice logo is copied onto the receipt before MostrarFactura displays it.
            CfdiPago = respuesta.ObjectResponse;
            CfdiPago.Logo = _factura.Logo;
            TipoArchivosExportarCFDI.MostrarFactura(CfdiPago);
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e) { Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbFactura = new LabelControl();
            deFechaPago = new DateEdit();
            cbeFormaPago = new ComboBoxEdit();
            seMonto = new SpinEdit();
            seParcialidad = new SpinEdit();
            sbTimbrar = new SimpleButton();
            sbCancelar = new SimpleButton();
            SuspendLayout();
            // 
            // lbFactura
            // 
            lbFactura.Location = new Point(12, 12);
            lbFactura.Name = "lbFactura";
            lbFactura.Size = new Size(456, 36);
            // 
            // captura: fecha, forma de pago, monto y parcialidad
            // 
            var editores = new Control[] { deFechaPago, cbeFormaPago, seMonto, seParcialidad };
            var titulos = new[] { "Fecha de pago:", "Forma de pago:", "Monto:", "Parcialidad:" };
            for (var i = 0; i < editores.Length; i++)
            {
                Controls.Add(new LabelControl { Location = new Point(12, 60 + i * 28), Size = new Size(120, 20), Text = titulos[i] });
                editores[i].Location = new Point(140, 58 + i * 28);
                editores[i].Size = new Size(328, 20);
                editores[i].TabIndex = i;
            }
            deFechaPago.Name = "deFechaPago";
            cbeFormaPago.Name = "cbeFormaPago";
            cbeFormaPago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            seMonto.DecimalPlaces = 2;
            seMonto.Name = "seMonto";
            seMonto.Properties.IsFloatValue = true;
            seParcialidad.Name = "seParcialidad";
            seParcialidad.Properties.MinValue = 1;
            seParcialidad.Properties.MaxValue = 999;
            seParcialidad.Value = 1;
            // 
            // sbTimbrar
            // 
            sbTimbrar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbTimbrar.Location = new Point(174, 176);
            sbTimbrar.Name = "sbTimbrar";
            sbTimbrar.Size = new Size(144, 36);
            sbTimbrar.TabIndex = 4;
            sbTimbrar.Text = "Timbrar";
            sbTimbrar.Click += SbTimbrarClick;
            // 
            // sbCancelar
            // 
            sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            sbCancelar.Location = new Point(324, 176);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(144, 36);
            sbCancelar.TabIndex = 5;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            // 
            // FPagosCFDI
            // 
            ClientSize = new Size(480, 222);
            Controls.AddRange(new Control[] { lbFactura, deFechaPago, cbeFormaPago, seMonto, seParcialidad, sbTimbrar, sbCancelar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FPagosCFDI";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Recibo electrónico de pago";
            Load += FPagosCFDILoad;
            ResumeLayout(false);
        }
    }
}
