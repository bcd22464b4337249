/*
 * Loads the global invoice form by filling the SAT lookups for payment method, payment form and
 * CFDI use, then picking a customer shared by all remissions in ListaAFacturar. It then turns each
 * remission into one CFDI 3.3 concept with its own transfer taxes. Each tax amount is also merged
 * into the invoice-wide list _listaImpuestosTrasladosTotalesSat, keyed by tax, rate and factor.
 * The spin-editor totals, _listaComprobanteConcepto and the tax list are added to, not cleared,
 * while _realizandoCuentas stays true. Once everything is built, the flag is cleared and
 * VerificarInconsistenciasImportes runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pymeClient.Bc;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.dao.ef;
using pymeClient.entities.dao.ef.Cfd33;
using pymeClient.entities.orm.ef;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.utils;
using LandaNia.Cfdi.v33;
using DevExpress.XtraEditors.Controls;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using pymeClient.entities;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    public partial class FFacturaGlobal2017 : DevExpress.XtraEditors.XtraForm
    {
        private void FFacturarRemisionesLoad(object sender, EventArgs e)
        {
            // Every numeric accumulator is reset to zero before loading, and _realizandoCuentas
            // stays true until all totals and concepts are built.
            _tipoFac = EmpresaSingleton.Configuracion.TipoSoft;
            _realizandoCuentas = true;
            _total = _subtotal = _iva = _descuento = _retIsr = _retIva = _hospedaje = _cinco = _dos = _dTotalIeps = 0M;
            var bcMetodoPago = new MetodoPagoSatBc();
            _listaMetodoPagoSat = bcMetodoPago.ToSelectAllList(x => x.IdMetodoPagoSat);
            searchMetodoPago.Properties.DataSource = _listaMetodoPagoSat;
            // The default payment method is the first catalog entry, or null when the catalog is
            // empty.
            searchMetodoPago.EditValue = _listaMetodoPagoSat.FirstOrDefault();
            var bcFormaPago = new FormaPagoSatBc();
            _listaFormaPagoSat = bcFormaPago.ToSelectAllList(x => x.IdFormaPagoSat);
            var bcUsoCfdi = new UsoCfdiSatBc();
            _listaUsoCfdiSat = bcUsoCfdi.ToSelectAllList(x => x.IdUsoCfdiSat);
            searchUsoCfdi.Properties.DataSource = _listaUsoCfdiSat;
            // The default CFDI use is the entry whose Clave is "P01", or null if no entry has it.
            searchUsoCfdi.EditValue = _listaUsoCfdiSat.FirstOrDefault(x => x.Clave.Equals("P01"));
            _listaFormaPagoSat = bcFormaPago.ToSelectAllList(x => x.IdFormaPagoSat);
            searchFormaDePago.Properties.DataSource = _listaFormaPagoSat;

            #region CLIENTE

            // Remissions without a customer are skipped. The first customer found is kept, and any
            // other IdPersona clears the choice and stops the loop. For example, A, none, A gives
            // A, while A, B gives null. The comparison starts from whatever _clienteXpoSel already
            // holds.
            foreach (RemisionXpo remisionXpo in ListaAFacturar)
            {

                if (remisionXpo.Cliente == null)
                {
                    continue;
                }

                if (_clienteXpoSel == null) _clienteXpoSel = remisionXpo.Cliente;
                if (_clienteXpoSel.IdPersona != remisionXpo.Cliente.IdPersona)
                {
                    _clienteXpoSel = null;
                    break;
                }
            }

            // When no single customer is found, the customer, address and email fields are left as
            // they were.
            if (_clienteXpoSel != null)
            {
                teCliente.Text = _clienteXpoSel.ToString();
                teDir.Text = _clienteXpoSel.Direccion != null ? _clienteXpoSel.Direccion.ToString() : "";
                teCorreo.Text = _clienteXpoSel.CorreoElectronico;
            }
            
            #endregion
            // Holds the largest payment seen across all remissions; later its SAT key selects the
            // default payment form.
            PagoXpo pagoMasAltoGeneral = null;
            foreach (var remi in ListaAFacturar)
            {
                var productosVendidosXpo = remi.ProductosVendidos.ToList();
                var listaImpuestosTrasladosConcepto = new List<ComprobanteConceptoImpuestosTraslado>();
                #region TotalesGenerales
                // Totals grow with each remission. For example, subtotal 100, IVA 16, IEPS 0 and
                // discount 10 give a total of 106.
                seSubtotal.Value += productosVendidosXpo.Sum(x => x.Importe);
                seIva.Value += productosVendidosXpo.Sum(x => x.IVA);
                seIeps.Value += productosVendidosXpo.Sum(x => x.TotalIeps);
                seDesc.Value += productosVendidosXpo.Sum(x => x.TotalDescuento);
                teTotal.Value = seSubtotal.Value + seIva.Value + seIeps.Value - seDesc.Value;
                #endregion

                #region TOTALES VENTAS
                // Within a remission, payments are ranked by Monto minus Cambio. Across remissions
                // the comparison uses GetTotal. A null from the first remission is replaced by the
                // next remission that has payments.
                var pagoMasAlto = remi.Pagos.Cast<PagoXpo>().OrderByDescending(x1 => x1.Monto - x1.Cambio).FirstOrDefault();
                if (pagoMasAltoGeneral == null)
                    pagoMasAltoGeneral = pagoMasAlto;
                else if (pagoMasAlto != null && pagoMasAlto.GetTotal > pagoMasAltoGeneral.GetTotal)
                {
                    pagoMasAltoGeneral = pagoMasAlto;
                }
                #endregion

                #region //CONCEPTO

                // Each remission becomes a single concept with quantity 1, generic key 01010101
                // and unit ACT. Unit value and amount both equal the remission's summed Importe,
                // and NoIdentificacion carries its IdComprobante. DescuentoSpecified is true only
                // for a positive discount, so a zero discount is not serialized.
                var comprobanteConcepto = new ComprobanteConcepto
                {
                    Cantidad = 1,
                    Descripcion = "Venta",
                    ClaveProdServ = "01010101",
                    NoIdentificacion = remi.IdComprobante.ToString(),
                    //> Comprobante.Conceptos[].NoIdentificacion
                    ClaveUnidad = "ACT",
                    Unidad = null,
                    //> Comprobante.Conceptos[].Unidad
                    Importe = productosVendidosXpo.Sum(x => x.Importe),
                    ValorUnitario = productosVendidosXpo.Sum(x => x.Importe),
                    Descuento = productosVendidosXpo.Sum(x => x.TotalDescuento),
                    DescuentoSpecified = productosVendidosXpo.Sum(x => x.TotalDescuento) > 0,
                };

                #region IMPUESTOS



                #region Solo agrega si contiene productos sin iva
                // These are zero-rate products that are neither exempt nor carry IEPS or
                // retentions. They share one 0% IVA transfer with zero Importe, and its base is
                // Importe minus discount. For example, 50 and 30 with a 5 discount give a base of
                // 75.
                var productosSinIva = productosVendidosXpo.Where(
                    x => !x.IsIvaExcento
                         && x.TasaIva == 0
                         && x.TasaIEPS == 0
                         && !x.RetieneIsr
                         && !x.RetieneIva).ToList();

                if (productosSinIva.Any())
                    listaImpuestosTrasladosConcepto.Add(new ComprobanteConceptoImpuestosTraslado
                    {
                        Impuesto = c_Impuesto.Iva,
                        Importe = 0.00M.ToXmlDecimal(),
                        Base = productosSinIva.Sum(x => x.Importe - x.TotalDescuento).ToXmlDecimal(),
                        ImporteSpecified = true,
                        TasaOCuota = c_TasaOCuota.Item0000000,
                        TipoFactor = c_TipoFactor.Tasa,
                        TasaOCuotaSpecified = true
                    });
                #endregion
                #region IVA SAT TASA 0%
                // This runs whether or not any zero-rate products exist. The first remission
                // therefore creates the 0% IVA total without an Importe, and later remissions add
                // their zero-rate IVA to it.
                if (_listaImpuestosTrasladosTotalesSat.FirstOrDefault(
                    x =>
                        x.Impuesto == c_Impuesto.Iva
                        && x.TasaOCuota == c_TasaOCuota.Item0000000
                        && x.TipoFactor == c_TipoFactor.Tasa) is var impSat1 && impSat1 != null)
                    impSat1.Importe += productosSinIva.Sum(x => x.IVA).ToXmlDecimal();
                else
                {
                    _listaImpuestosTrasladosTotalesSat.Add(new ComprobanteImpuestosTraslado
                    {
                        Impuesto = c_Impuesto.Iva,
                        TasaOCuota = c_TasaOCuota.Item0000000,
                        TipoFactor = c_TipoFactor.Tasa
                    });
                } 
                #endregion

                #region SOLO PRODUCTOS EXENTOS - SAT
                // Exempt products get a transfer with TipoFactor Exento and only a Base. Impuesto
                // is not set, and the Specified flags are false so the amount and rate are left
                // out of the XML.
                var productosExentosSat = productosVendidosXpo.Where(
                    x => x.IsIvaExcento
                         && x.TasaIva == 0
                         && x.TasaIEPS == 0
                         && !x.RetieneIsr
                         && !x.RetieneIva).ToList();
                if (productosExentosSat.Any())
                    listaImpuestosTrasladosConcepto.Add(new ComprobanteConceptoImpuestosTraslado
                    {
                        Base = productosExentosSat.Sum(x => x.Importe - x.TotalDescuento).ToXmlDecimal(),
                        ImporteSpecified = false,
                        TipoFactor = c_TipoFactor.Exento,
                        TasaOCuotaSpecified = false
                    });
                #endregion

                #region Si contiene iva lo agrega
                // Only products with a rate of exactly 16 get an IVA transfer here; any other
                // non-zero IVA rate produces none.
                var productosConIva = productosVendidosXpo.Where(x => x.TasaIva == 16M).ToList();
                if (productosConIva.Any())
                {
                    var impuestoIva16 = listaImpuestosTrasladosConcepto.FirstOrDefault(
                        x =>
                            x.Impuesto == c_Impuesto.Iva
                            && x.TasaOCuota == c_TasaOCuota.Item0160000
                            && x.TipoFactor == c_TipoFactor.Tasa);
                    if (impuestoIva16 == null)
                    {
                        // The base subtracts the discount unless IsDescuentoExento is set. For
                        // example, Importe 100 with a 10 discount gives base 90 and IVA 14.40 at
                        // 16%.
                        impuestoIva16 = new ComprobanteConceptoImpuestosTraslado
                        {
                            Impuesto = c_Impuesto.Iva,
                            Importe = productosConIva.Sum(x => x.IVA).ToXmlDecimal(),
                            Base = productosConIva.Sum(x => x.Importe - (x.IsDescuentoExento ? 0.00M : x.TotalDescuento)).ToXmlDecimal(),
                            TasaOCuota = c_TasaOCuota.Item0160000,
                            ImporteSpecified = true,
                            TasaOCuotaSpecified = true,
                            TipoFactor = c_TipoFactor.Tasa,
                        };
                        listaImpuestosTrasladosConcepto.Add(impuestoIva16);
                    }
                    else
                    {
                        impuestoIva16.Importe += productosConIva.Sum(x => x.IVA).ToXmlDecimal();
                        impuestoIva16.Base += productosConIva.Sum(x => x.Importe - x.TotalDescuento).ToXmlDecimal();
                    }

                    //> Comprobante.Impuestos.Traslados.Traslado.Impuesto

                    var totalTrasladosSatIva = _listaImpuestosTrasladosTotalesSat.FirstOrDefault(
                        x =>
                            x.Impuesto == impuestoIva16.Impuesto
                            && x.TasaOCuota == impuestoIva16.TasaOCuota
                            && x.TipoFactor == impuestoIva16.TipoFactor);

                    // Invoice totals merge by tax, rate and factor, so every remission adds its
                    // 16% IVA to a single total entry.
                    if (totalTrasladosSatIva != null)
                        totalTrasladosSatIva.Importe += productosConIva.Sum(x => x.IVA).ToXmlDecimal();
                    else
                    {
                        _listaImpuestosTrasladosTotalesSat.Add(new ComprobanteImpuestosTraslado
                        {
                            Importe = productosConIva.Sum(x => x.IVA).ToXmlDecimal(),
                            Impuesto = impuestoIva16.Impuesto,
                            TasaOCuota = impuestoIva16.TasaOCuota,
                            TipoFactor = impuestoIva16.TipoFactor
                        });
                    }
                }
                #endregion

                #region IEPS
                // SE AGREGA LOGICA PARA IEPS
                var productosConIeps = productosVendidosXpo.Where(x => x.TasaIEPS > 0 && x.TotalIeps > 0);
                // Each IEPS product is handled one by one. Its percentage rate becomes a
                // six-decimal fraction, so 8 becomes 0.080000, which is looked up as the XML name
                // of a c_TasaOCuota value. Rates with no matching value are skipped without error.
                foreach (var productoIeps in productosConIeps)
                {
                    ComprobanteConceptoImpuestosTraslado impuestoIeps = null;
                    var iepsSat = EnumUtils<c_TasaOCuota>.FromXmlNameAttributte((productoIeps.TasaIEPS / 100M).ToString("n6"));
                    if (!iepsSat.HasValue) continue;
                    impuestoIeps =
                        listaImpuestosTrasladosConcepto.FirstOrDefault(
                            x =>
                                x.Impuesto == c_Impuesto.Ieps
                                && x.TasaOCuota == iepsSat.Value);
                    // Products with the same IEPS rate in one remission share a transfer, and each
                    // adds its IEPS amount and base, discount excluded unless IsDescuentoExento.
                    if (impuestoIeps == null)
                    {
                        impuestoIeps = new ComprobanteConceptoImpuestosTraslado
                        {
                            Impuesto = c_Impuesto.Ieps,
                            Importe = productoIeps.TotalIeps.ToXmlDecimal(),
                            Base = (productoIeps.Importe - (productoIeps.IsDescuentoExento ? 0.00M : productoIeps.TotalDescuento)).ToXmlDecimal(),
                            TasaOCuota = iepsSat.Value,
                            ImporteSpecified = true,
                            TasaOCuotaSpecified = true,
                            TipoFactor = c_TipoFactor.Tasa,
                        };
                        listaImpuestosTrasladosConcepto.Add(impuestoIeps);
                    }
                    else
                    {
                        impuestoIeps.Importe += productoIeps.TotalIeps.ToXmlDecimal();
                        impuestoIeps.Base += (productoIeps.Importe - (productoIeps.IsDescuentoExento ? 0.00M : productoIeps.TotalDescuento)).ToXmlDecimal();
                    }
                    // The same rate-keyed merge feeds the invoice-wide IEPS total for each rate.
                    var totalTrasladosSatIeps = _listaImpuestosTrasladosTotalesSat.FirstOrDefault(
                        x =>
                            x.Impuesto == impuestoIeps.Impuesto
                            && x.TasaOCuota == impuestoIeps.TasaOCuota
                            && x.TipoFactor == impuestoIeps.TipoFactor);

                    if (totalTrasladosSatIeps != null)
                        totalTrasladosSatIeps.Importe += productoIeps.TotalIeps.ToXmlDecimal();
                    else
                    {
                        _listaImpuestosTrasladosTotalesSat.Add(new ComprobanteImpuestosTraslado
                        {
                            Importe = productoIeps.TotalIeps.ToXmlDecimal(),
                            Impuesto = impuestoIeps.Impuesto,
                            TasaOCuota = impuestoIeps.TasaOCuota,
                            TipoFactor = impuestoIeps.TipoFactor
                        });
                    }
                }
                #endregion

                // The Impuestos node is attached only when at least one transfer exists, so a
                // concept with no taxes has no Impuestos element.
                if (listaImpuestosTrasladosConcepto.Any())
                {
                    comprobanteConcepto.Impuestos = new ComprobanteConceptoImpuestos();
                    comprobanteConcepto.Impuestos.Traslados = listaImpuestosTrasladosConcepto.ToArray();
                }
                #endregion
                // Concepts are appended in remission order and later become the grid's data
                // source.
                _listaComprobanteConcepto.Add(comprobanteConcepto);
                #endregion
            }
            
            // The payment form is the catalog entry whose Clave matches the largest payment's
            // ClaveSatMetodoPago. It is null when there were no payments or no key matches.
            _formaPagoSat = _listaFormaPagoSat.FirstOrDefault(x => x.Clave.Equals(pagoMasAltoGeneral?.ClaveSatMetodoPago));
            searchFormaDePago.EditValue = _formaPagoSat;
            gridProductos.DataSource = _listaComprobanteConcepto;
            gridViewProductos.RefreshData();
            // Series are reloaded into a cleared combo, then the change handler is called directly
            // so its logic runs for the combo's current state.
            var series = new pymeClient.Bc.Cfd32.FolioBc().ObtenerSeries();
            comboSerie.Properties.Items.Clear();
            comboSerie.Properties.Items.AddRange(series.ToArray());
            comboSerie_EditValueChanged(comboSerie, null);
            lbMoneda.Text = "MONEDA: " + EmpresaSingleton.Configuracion.Moneda;
            lbMoneda.ToolTip = "TIPO DE MONEDA PARA ESTA VENTA/FACTURA/PEDIDO/COTIZACIÓN";
            // The flag is cleared before the inconsistency check, so that check sees the finished
            // totals.
            _realizandoCuentas = false;
            VerificarInconsistenciasImportes();
        }
    }
}
