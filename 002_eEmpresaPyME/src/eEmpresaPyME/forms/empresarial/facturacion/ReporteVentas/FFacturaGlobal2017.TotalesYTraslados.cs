/*
 * Recalculates the sale's totals from its concept lines and handles edits and filtering of
 * tax-transfer amounts, folio selection for the chosen series, and a printable matrix of amount
 * errors. Edits in the transfers grid must be confirmed and be non-negative, and each accepted
 * change recalculates totals and runs the inconsistency check. Totals are read from
 * `_listaComprobanteConcepto` and written to the spin editors and to
 * `_listaImpuestosTrasladosTotalesSat`. The error matrix is shown only when
 * `_listMatrizErorresComprobanteConceptos` has rows.
 */
using LandaNia.Cfdi.v33;
using DevExpress.Data.ExpressionEditor;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using pymeClient.entities.orm.ef.Cfd32;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    public partial class FFacturaGlobal2017 : DevExpress.XtraEditors.XtraForm
    {
        private void RecalculaTotales()
        {
            // Both sums run over every concept line, so each recalculation reflects all lines,
            // including the one just edited.
            var importeImpuestoIva = _listaComprobanteConcepto.Sum(x => x.ImpuestosTrasladosIva);
            var importeImpuestoIEps = _listaComprobanteConcepto.Sum(x => x.ImpuestosTrasladosIEps);

            if (importeImpuestoIva.HasValue)
            {
                if (_listaImpuestosTrasladosTotalesSat.Any())
                {
                    // Only the IVA entry at the Item0160000 rate or quota gets the summed amount;
                    // if no such entry exists, the list is left unchanged and only the on-screen
                    // IVA is updated.
                    var Iva = _listaImpuestosTrasladosTotalesSat.Find(x => x.Impuesto == c_Impuesto.Iva && x.TasaOCuota == c_TasaOCuota.Item0160000);
                    if (Iva != null)
                    {
                        Iva.Importe = importeImpuestoIva.Value;
                    }
                }
                seIva.Value = importeImpuestoIva.Value;
            }

            if (importeImpuestoIEps.HasValue)
            {
                seIeps.Value = importeImpuestoIEps.Value;
                if (_listaImpuestosTrasladosTotalesSat.Any())
                {
                }
            }
            // Example: subtotal 100, IVA 16, IEPS 0 and discount 10 give a total of 100 + 16 + 0 −
            // 10 = 106.
            teTotal.Value = seSubtotal.Value + seIva.Value + seIeps.Value - seDesc.Value;
        }

        private void gridViewTraladados_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Asked before every edit; any answer other than Yes cancels the editor, so the cell
            // is not opened.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
            "Esta apunto de editar montos de una venta, el mal uso de esto queda bajo total responsabilidad del usuario final.", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        private void ribeTrasladosImporte_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            decimal importeFiltro;
            // If the text cannot be parsed, `importeFiltro` stays 0 and the change is accepted;
            // only parsed values below zero, such as -5, are rejected.
            decimal.TryParse(e.NewValue.ToString(), out importeFiltro);
            if (importeFiltro < 0)
            {
                e.Cancel = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("Atributo condicional para señalar el importe del impuesto trasladado que aplica al concepto. No se permiten valores negativos. Es requerido cuando TipoFactor sea Tasa o Cuota." , "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void ribeTrasladosImporte_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void gridViewTraladados_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs on every cell change, so the totals are refreshed before the inconsistency
            // check is made.
            RecalculaTotales();
            VerificarInconsistenciasImportes();
        }

        private void spinFiltroImporteTraslados_EditValueChanged(object sender, EventArgs e)
        {
            decimal importe = 0;
            if (!String.IsNullOrEmpty(spinFiltroImporteTraslados.Text.Trim()) &&
                Decimal.TryParse(spinFiltroImporteTraslados.Text.Trim(), out importe))
            {                

                // A concept matches when any of its transfers has exactly the typed amount;
                // concepts whose `Traslados` is null are excluded, because null > 0 evaluates to
                // false.
                var resultadosFiltro =
                        _listaComprobanteConcepto.FindAll(x => x.Traslados?.Where(x2 => x2.Importe == importe).Count() > 0);

                // Matches are joined by their `NoIdentificacion` values, for example "A1 | B2";
                // with no matches the join yields an empty string, which clears the find filter.
                gridViewProductos.FindFilterText = String.Join(" | ", resultadosFiltro.Select(x => x.NoIdentificacion));
            }
            else
                gridViewProductos.FindFilterText = String.Empty;
        }

        private void comboSerie_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Retries until a folio is obtained or the user declines; declining returns with
                // `_folioSeleccionado` null and `txtFolio` unchanged.
                while (true)
                {
                    _folioSeleccionado = GetFolioCandidato();

                    if (_folioSeleccionado == null)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(
                            "Ocurrio un problema al obtener el consecutivo de la serie seleccionada. ¿Desea intentarlo de nuevo?",
                            "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            continue;

                        return;
                    }

                    break;
                }

                txtFolio.Text = _folioSeleccionado.Numero.ToString();
            }
            catch (Exception ex)
            {
                // Any failure, including one from `GetFolioCandidato`, is passed here instead of
                // propagating out of the event handler.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        private void MostrarMaztrizErroresImportes()
        {
            if (_listMatrizErorresComprobanteConceptos.Any())
            {
                // The grid is created in code and never added to the form; it exists only to drive
                // the print preview.
                GridControl gridControlMatrizErrores = new GridControl();

                GridView gridViewMatrizErrores = new GridView();

                gridControlMatrizErrores.MainView = gridViewMatrizErrores;
                gridControlMatrizErrores.ViewCollection.Add(gridViewMatrizErrores);
                gridControlMatrizErrores.DataSource = _listMatrizErorresComprobanteConceptos;

                // Set explicitly because the control has no parent form to supply a binding
                // context for the data source.
                gridControlMatrizErrores.BindingContext = new BindingContext();

                // Forces the grid to load its data source and create its columns before the
                // preview is built.
                gridControlMatrizErrores.ForceInitialize();

                // Switches each print job of this grid to landscape page orientation.
                gridViewMatrizErrores.PrintInitialize +=
                    (object o, PrintInitializeEventArgs args) =>
                        (args.PrintingSystem as PrintingSystemBase).PageSettings.Landscape = true;

                gridControlMatrizErrores.ShowPrintPreview();
            }
        }

        private void labelErrorLimites_Click(object sender, EventArgs e)
        {
            MostrarMaztrizErroresImportes();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only on explicit disposal; `base.Dispose` runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
