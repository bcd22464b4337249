/*
 * Event handlers for a payroll point-of-sale form. Menu toggles, payment fields and grid edits all
 * route into ReajustarCuentas so the totals are recomputed after each change. Finishing a sale
 * runs in workerTPV: DoWork asks for confirmation and shows a progress marquee. It then either
 * builds a remission or, when billing without withholdings is checked, generates a CFDI 3.2
 * comprobante and saves it as a payroll receipt. RunWorkerCompleted prints the receipt, reports
 * the sale and resets the form. The handlers share _idComprobante, NominaImprimir, watch,
 * timerTPV, cestaProductos and _listaPerDecAplicada.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Speech.Synthesis;
using System.Timers;
using System.Windows;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.forms.empresarial.facturacion;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using MySql.Data.MySqlClient;
using NominaKernel.entities.orm;
using DevExpress.XtraReports.UserDesigner;
using eEmpresaPyMEPerformance.utilsStandalone;
using NominaKernel;
using System.Windows.Forms;
using pymeClient.DortaVan;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    public partial class TPVTelvovia : XtraForm, IStandalone, ITPN<Envios>
    {

        private void remisiónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The label is reset first so it reads "Importe:" whichever way the toggle went.
            layoutImporte.Text = "Importe:";
            // Remission excludes every withholding option. Unchecking it falls back to billing
            // without withholdings, so one sale mode is always selected. Each Checked change here
            // can raise that item's CheckedChanged event.
            if (remisiónToolStripMenuItem.Checked)
            {
                retIVAEISRToolStripMenuItem.Checked = false;
                soloRetIVAToolStripMenuItem.Checked = false;
                retISRToolStripMenuItem.Checked = false;
                menuFacuracionSinRetenciones.Checked = false;
                ret2MToolStripMenuItem.Checked = false;
                ret5MToolStripMenuItem.Checked = false;
            }
            else menuFacuracionSinRetenciones.Checked = true;

            // Totals are recomputed before the sale type is reloaded so cargaTipoVenta sees the
            // amounts for the new mode.
            ReajustarCuentas();
            cargaTipoVenta();
        }

        private void txtPago_Leave(object sender, EventArgs e)
        {
            ReajustarCuentas();
        }

        private void txtPago_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter finishes the sale: focus moves to the finish button and totals are recomputed,
            // both before btnTerminar_Click runs, so the sale uses current amounts.
            if (e.KeyCode == Keys.Return)
            {
                btnTerminar.Focus();
                ReajustarCuentas();
                btnTerminar_Click(sender, e);
            }
        }

        private void txtRetDosMillar_Leave(object sender, EventArgs e)
        {
            ReajustarCuentas();
        }

        private void txtRetCincoMillar_Leave(object sender, EventArgs e)
        {
            ReajustarCuentas();
        }

        /// <summary>
        /// These CheckedChanged and CheckStateChanged handlers forward to the matching Click
        /// handlers, so a check set from code runs the same logic as a user click.
        /// </summary>
        private void retIVAEISRToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            retIVAEISRToolStripMenuItem_Click(sender, e);
        }

        private void menuFacuracionSinRetenciones_CheckedChanged(object sender, EventArgs e)
        {
            menuFacuracionSinRetenciones_Click(sender, e);
        }

        private void remisiónToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            remisiónToolStripMenuItem_Click(sender, e);
        }

        private void soloRetIVAToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            soloRetIVAToolStripMenuItem_Click(sender, e);
        }

        private void retISRToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            retISRToolStripMenuItem_Click(sender, e);
        }

        private void ret2MToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ret2MToolStripMenuItem_Click(sender, e);
        }

        private void ret5MToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ret5MToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The menu entry finishes a sale exactly as the finish button does.
        /// </summary>
        private void terminarVentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnTerminar_Click(sender, e);
        }

        private void txtPago_Click(object sender, EventArgs e)
        {
        }

        private void comboFormaPago_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboMetodoPago_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmortizacion_Leave(object sender, EventArgs e)
        {
            decimal amortizacion;
            amortizacion = 0;
            // Whitespace and a "$" sign are removed before parsing. Text that cannot be parsed
            // leaves amortizacion at 0, so the label falls back to the plain text.
            decimal.TryParse(txtAmortizacion.Text.Trim().Replace("$", ""), out amortizacion);
            if (amortizacion > 0 && ImporteTotalBruto != 0)
            {
                // Percentage of the gross total, for example 150 over 1,500 gives 10. A zero
                // ImporteTotalBruto shows the plain label instead.
                porcentajeAmortizacion = ((amortizacion * 100) / ImporteTotalBruto);
                layoutAmortizacion.Text = "Amortizacion " + porcentajeAmortizacion.ToString(6) + "%:";
            }
            else layoutAmortizacion.Text = "Amortizacion: ";
        }

        private void repositoryItemOpcionesFila_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The caption is compared in lower case, so "Eliminar" also matches. Any other button
            // only triggers the recalculation below.
            switch (e.Button.Caption.ToLower())
            {
                case "eliminar":
                    // The data-source index addresses cestaProductos directly. It is -1 when no
                    // row has focus, and then nothing is removed.
                    int index = gridViewProductos.GetFocusedDataSourceRowIndex();
                    if (index > -1)
                    {
                        cestaProductos.RemoveAt(index);
                        gridProductos.DataSource = cestaProductos;
                        gridProductos.RefreshDataSource();
                    }
                    break;
                default:
                    break;
            }
            ReajustarCuentas();
        }

        private void workerTPV_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset so an id left from an earlier sale cannot trigger the printing below or the
            // message in RunWorkerCompleted.
            _idComprobante = 0;
            try
            {
                // Controls are disabled for the whole run. The finally block re-enables them on
                // every exit path, including the early returns after a "No" answer.
                EnableComponents(false);
                //Si la forma de venta es Remision
                if (remisiónToolStripMenuItem.Checked)
                {
                    // Answering No re-enables the form, recomputes totals and leaves without
                    // saving anything.
                    if (System.Windows.MessageBox.Show("¿Desea terminar la venta?", "Aviso", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        EnableComponents(true);
                        ReajustarCuentas();
                        return;
                    }

                    // UI changes are marshalled with Invoke because DoWork runs off the UI thread.
                    // Removing " PROCESANDO" before appending it keeps the suffix from stacking on
                    // repeated runs.
                    marqueeProgressBarControl1.Invoke(new Action(() => { layoutProgressTPV.Visibility = LayoutVisibility.Always; }));
                    lblDescripcion.Invoke(new Action(() => { lblDescripcion.Text = lblDescripcion.Text.Replace(" PROCESANDO", "") + " PROCESANDO"; }));

                    RemisionXpo rem = RemisionFactory();

                    // A positive _idComprobante after RemisionFactory means a remission id is
                    // available. The stopwatch and timer are then stopped, ExpulsarCaja is called,
                    // and the ticket and the sale are printed.
                    if (_idComprobante > 0)
                    {
                        rem.IdComprobante = _idComprobante;
                        watch.Stop();
                        timerTPV.Enabled = false;
                        ExpulsarCaja();
                        ImprimirTicket(rem);
                        ImprimirVenta(null, rem);
                    }
                }
                else
                //Si la forma de venta no es  Remision
                {
                    // With any other withholding option checked, neither branch runs, and the
                    // worker only disables and re-enables the form.
                    if (menuFacuracionSinRetenciones.Checked)
                    {
                        if (System.Windows.MessageBox.Show("¿Desea generar el Recibo de Nómina?", "Aviso", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        {
                            EnableComponents(true);
                            ReajustarCuentas();
                            return;
                        }

                        // The manager works on the form's _session, which is the same session that
                        // is rolled back if an exception occurs.
                        var fcXpo = new FeCfdiManagementXpo(_session);

                        marqueeProgressBarControl1.Invoke(new Action(() => { layoutProgressTPV.Visibility = LayoutVisibility.Always; }));
                        lblDescripcion.Invoke(new Action(() => { lblDescripcion.Text = lblDescripcion.Text.Replace(" PROCESANDO", "") + " PROCESANDO"; }));

                        FeCfdiXpo factPer = FacturaFactory();
                        // The CFDI 3.2 comprobante is built from the entity and passed by ref to
                        // ToSaveNomina together with the basket. A null result means no payroll
                        // record was returned, and nothing is printed or mailed.
                        LandaNia.Cfdi.v32.Comprobante factura = GenerarFacturaCfdi32(factPer);
                        factPer = fcXpo.ToSaveNomina(factPer, ref factura, cestaProductos,_session);

                        if (factPer != null)
                        {

                            // The entity takes the current _idComprobante, which DoWork reset to 0
                            // at its start.
                            factPer.IdComprobante = _idComprobante;
                            watch.Stop();
                            timerTPV.Enabled = false;
                            ExpulsarCaja();
                            // RunWorkerCompleted reads NominaImprimir to print the receipt on the
                            // UI thread.
                            this.NominaImprimir = factPer;
                            // The mail is sent inside Invoke, so the customer address is read from
                            // the text box on its own thread.
                            txtCorreoCliente.Invoke(new Action(() =>
                            {
                                EnviarCorreo(factPer, txtCorreoCliente.Text);
                            }));

                        }

                    }

                }

            }
            catch (Exception ex)
            {
                // Any failure rolls back the session transaction before the exception is handled,
                // and nothing is rethrown to the worker.
                _session.RollbackTransaction();
                ExceptionUtil.HandleException(ex, false);
            }
            finally
            {
                EnableComponents(true);
                btnTerminar.Invoke(new Action(() => { btnTerminar.Focus(); }));
            }
        }

        private void workerTPV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            watch.Stop();
            // The timer may already have been stopped in DoWork. This also covers runs that ended
            // early or failed.
            if (timerTPV.Enabled) timerTPV.Enabled = false;

            // A saved payroll receipt is printed, and the employee is selected again to reload
            // their data.
            if (NominaImprimir != null)
            {
                ImprimirNomina();
                SeleccionarEmpleado(empleadoSeleccionado);
            }


            // Only a positive id shows the success message with the change formatted as currency,
            // and only then is the form cleaned.
            if (_idComprobante > 0)
            {
                System.Windows.MessageBox.Show(String.Format("Se ha generado la venta: {0} satisfactoriamente recoja su cambio {1}", _idComprobante.ToString(), cambio.ToString("C"))
                    , "Informacion", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                _idComprobante = 0;
                EnableComponents(true);
                CleanComponentsForm();
                comboProductos.Invoke(new Action(() => comboProductos.Focus()));
                // The "#" format rounds to whole seconds: 12.6 s shows "13S", and anything under
                // half a second shows just "S".
                lblTimeOperation.Invoke(new Action(() => lblTimeOperation.Text = String.Format("{0}S", watch.Elapsed.TotalSeconds.ToString("#"))));

                if (empleadoSeleccionado != null)
                    SeleccionarEmpleado(empleadoSeleccionado);

                // Index 1 restores the same receipt type that the form's Load handler sets.
                radioTipoComprobante.SelectedIndex = 1;
            }
            // Runs after every completion, so the marquee is hidden and the suffix removed even
            // after a cancelled or failed run.
            marqueeProgressBarControl1.Invoke(new Action(() => { layoutProgressTPV.Visibility = LayoutVisibility.Never; }));
            lblDescripcion.Invoke(new Action(() =>
                {
                    var texto = lblDescripcion.Text;
                    lblDescripcion.Text = texto.Replace(" PROCESANDO", "");
                }));
        }

        private void timerTPV_Tick(object sender, EventArgs e)
        {
            // Invoke marshals the label update onto the label's thread, and the label shows the
            // same whole-second format used at completion.
            lblTimeOperation.Invoke(new Action(() => lblTimeOperation.Text = String.Format("{0}S", watch.Elapsed.TotalSeconds.ToString("#"))));
        }

        private void checkDesProducto_CheckedChanged(object sender, EventArgs e)
        {
            ReajustarCuentas();
        }

        private void gridViewProductos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ReajustarCuentas();
        }

        /// <summary>
        /// The caption is matched in lower case, and the cantidad, precio unitario and importe
        /// columns must be positive. Text that fails to parse becomes 0 and is rejected, so "abc"
        /// and "0" fail while "2.5" passes. Other columns are not checked.
        /// </summary>
        private void gridViewProductos_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            //Si la columna que se esta editando es cantidad verificar que el valor sea mayor a cero
            switch (gridViewProductos.FocusedColumn.Caption.ToLower())
            {
                case "cantidad":
                    decimal c;
                    decimal.TryParse(e.Value.ToString(), out c);
                    if (c <= 0) e.Valid = false;
                    break;
                case "precio unitario":
                    decimal u;
                    decimal.TryParse(e.Value.ToString(), out u);
                    if (u <= 0) e.Valid = false;
                    break;
                case "importe":
                    decimal i;
                    decimal.TryParse(e.Value.ToString(), out i);
                    if (i <= 0) e.Valid = false;
                    break;
                default: break;
            }
        }

        private void gridViewProductos_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // The message speaks of quantities, but it is the one shown for all three validated
            // columns. HideEditor then closes the in-place editor.
            e.ExceptionMode = ExceptionMode.Ignore;
            e.WindowCaption = "Error TPV";
            e.ErrorText = "Solo se aceptan cantidades superiores a cero.";
            gridViewProductos.HideEditor();
        }

        private void TPVTelvovia_Load(object sender, EventArgs e)
        {
            // LoadEnvironment runs before the defaults are set: billing without withholdings and
            // receipt type index 1.
            LoadEnvironment();
            menuFacuracionSinRetenciones.Checked = true;
            radioTipoComprobante.SelectedIndex = 1;
        }

        private void dateFechaInicialPago_EditValueChanged(object sender, EventArgs e)
        {
            // Either pay-period date change recomputes the days paid.
            EstableceDiasPagados();
        }

        private void dateFechaFinalPago_EditValueChanged(object sender, EventArgs e)
        {
            EstableceDiasPagados();
        }

        private void BtnAgregarDeduccionPercepcionClick(object sender, EventArgs e)
        {
            var percepcionDeduccion = comboPercepcionesDeducciones.SelectedItem as PercepcionDeduccion;
            // Nothing is selected in the combo, so no row is added.
            if (percepcionDeduccion == null) return;

            // A concept counts as already applied when an entry has the same type and the same
            // perception/deduction flag. The error is shown and no duplicate row is added.
            if (this._listaPerDecAplicada.Count(x=>x.TipoPercepcionDeduccion==percepcionDeduccion.TipoPercepcionDeduccion && x.IsPercepcion==percepcionDeduccion.IsPercepcion) > 0)
            {
                errorProvider.SetError(comboPercepcionesDeducciones, "* Esta percepcion/Deducción ya esta aplicada.");
                return;
            }

            // The new row starts with every amount and the base rate at zero, and IsFijo is true,
            // so the user fills the amounts in the grid.
            var perDec = new EmpleadoPercepcionDeduccionAplicada(_session)
            {
                CantidadBase = 0,
                Descripcion = percepcionDeduccion.Descripcion,
                IsEliminado=false,
                ClavePatron = percepcionDeduccion.Clave,
                DescripcionPatron = percepcionDeduccion.Descripcion,
                DescripcionSAT = percepcionDeduccion.Descripcion,
                IdPercepcionDeduccion = percepcionDeduccion.IdPercepcionDeduccion,
                TipoPercepcionDeduccion = percepcionDeduccion.TipoPercepcionDeduccion,
                IsPercepcion = percepcionDeduccion.IsPercepcion,
                IsFijo = true,
                Importe = 0,
                ImporteGravadoIsr = 0,
                ImporteGravadoLft = 0,
                ImporteGravadoImss = 0,
                ImporteExcentoLft = 0,
                ImporteExcentoIsr = 0,
                ImporteExcentoImss = 0,
                TasaBase = 0
                
            };
            this._listaPerDecAplicada.Add(perDec);
            gridPercepcionesDeducciones.DataSource = this._listaPerDecAplicada;
            gridPercepcionesDeducciones.RefreshDataSource();
            // The selection is cleared so the same concept is not added again by accident.
            comboPercepcionesDeducciones.SelectedIndex = -1;
        }

        private void GridViewPercepcionesDeduccionesCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ReajustarCuentas();
        }

        private void ribeseImporteGraIsr_ValueChanged(object sender, EventArgs e)
        {
            var grid = sender as SpinEdit;
            if (grid == null) return;

            //validacion de importe
            var row = gridViewPercepcionesDeducciones.GetFocusedRow() as EmpleadoPercepcionDeduccionAplicada;
            if (row == null) return;
            if (grid.Value < 0)
                grid.Value = 0;

            // Importe is exento plus gravado. For example, exento 200 with 300 typed as gravado
            // gives 500. Negative input is first raised to 0.
            row.Importe= row.ImporteExcentoIsr + grid.Value;
            
            ReajustarCuentas();

        }

        private void ribeseImporteGraIsr_Leave(object sender, EventArgs e)
        {
            var grid = sender as SpinEdit;
            if (grid == null) return;
            
            //validacion de importe
            var row = gridViewPercepcionesDeducciones.GetFocusedRow() as EmpleadoPercepcionDeduccionAplicada;
            if (row == null) return;
            if (grid.Value < 0)
                grid.Value = 0;

            row.Importe = row.ImporteExcentoIsr + grid.Value;

            ReajustarCuentas();

        }

        private void ribeseImporteExeIsr_ValueChanged(object sender, EventArgs e)
        {
            var grid = sender as SpinEdit;
            if (grid == null) return;

            //validacion de importe
            var row = gridViewPercepcionesDeducciones.GetFocusedRow() as EmpleadoPercepcionDeduccionAplicada;
            if (row == null) return;
            if (grid.Value < 0)
                grid.Value = 0;

            // This is the mirror of the gravado handler: Importe is gravado plus the new exento
            // value, with negatives raised to 0.
            row.Importe = row.ImporteGravadoIsr + grid.Value;

            ReajustarCuentas();
        }

        private void ribeseImporteExeIsr_Leave(object sender, EventArgs e)
        {
            var grid = sender as SpinEdit;
            if (grid == null) return;
            //validacion de importe
            var row = gridViewPercepcionesDeducciones.GetFocusedRow() as EmpleadoPercepcionDeduccionAplicada;
            if (row == null) return;
            // This path takes grid.Value as entered before adding it to the taxed part.
            decimal importe = grid.Value;
                row.Importe = row.ImporteGravadoIsr + importe;

                ReajustarCuentas();
               
        }

        private void GridViewPercepcionesDeduccionesRowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;

            var row = view.GetRow(e.RowHandle) as EmpleadoPercepcionDeduccionAplicada;
            if (row == null) return;

            // Perceptions are drawn in blue and deductions in red.
            e.Appearance.ForeColor = row.IsPercepcion ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
        }

        private void GridViewPercepcionesDeduccionesShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void expedirVersionCompletaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void TPVTelvovia_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Código para que al finalizar la proceso de timbrado o egreso la ventana no pueda cerrarse hasta finalizar ese proceso
            if (workerTPV != null && workerTPV.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void ribeOpciones_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = gridViewPercepcionesDeducciones.GetFocusedRow() as EmpleadoPercepcionDeduccionAplicada;
            if (row == null) return;
            // A perception of type 1 cannot be removed from the grid.
            if (row.TipoPercepcionDeduccion == 1 && row.IsPercepcion)
                return;

            // The row leaves the applied list and is also flagged as deleted on the entity itself.
            _listaPerDecAplicada.Remove(row);
            row.IsEliminado = true;
            this.gridViewPercepcionesDeducciones.RefreshData();
        }

        private void sbAgregarHorasExtra_Click(object sender, EventArgs e)
        {
            // Both overtime buttons add the same overtime perception.
            AgregarPercepcionHorasExtra();

        }

        private void sbAgregarHorasExtra2_Click(object sender, EventArgs e)
        {
            AgregarPercepcionHorasExtra();
        }

        private void sbQuitarIncapacidad_Click(object sender, EventArgs e)
        {
            // The incapacity fields are cleared, and every deduction of type 6 is removed from the
            // applied list.
            comboTipoIncapacidad.SelectedIndex = -1;
            spinDiasIncapacidad.Value = 0;
            this._listaPerDecAplicada.RemoveAll(x => x.IsPercepcion == false && x.TipoPercepcionDeduccion == 6);
            this.gridViewPercepcionesDeducciones.RefreshData();
        }

        private void dteFechaPago_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is null when none were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
