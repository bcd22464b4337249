/*
 * Handles the invoiced-sales tab and the remissions grid of the sales report form. Both search
 * paths start a loading worker, and the worker's completion handler re-enables the form. Every
 * time the invoiced search runs, a permission check pins the branch and user selectors to the
 * logged-in user. The custom-summary handlers share the fields sumatoriaTotales and
 * sumatoriaSeleccionadas, which the grid resets on Start, fills on Calculate and reads on
 * Finalize. The remission context actions (details, pay, print, cancel) act on the focused grid
 * row, and most of them first check a permission key or ask another user to authorize through
 * FAutoriza.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using entities.dao.empresarial.facturacion;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.reportes.Ticket;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using DevExpress.XtraReports.UI;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    public partial class FRepVentasCfdi : DevExpress.XtraEditors.XtraForm
    {
        #region Metodos

        /// <summary>
        /// Without the "REPORTES-04-03-07" key, both branch combos are set to the logged-in user's
        /// branch and made read-only, and both user boxes show that user. If no branch in
        /// _listaSucursalesXpo matches, FirstOrDefault yields null and the combo ends up with no
        /// selection.
        /// </summary>
        private void PermisoSofi2018()
        {
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-03-07")))
            {
                //fVentas
                cbeSucursal.SelectedItem = _listaSucursalesXpo.FirstOrDefault(x => x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);
                cbeSucursal.Properties.ReadOnly = true;
                // _usuXpoSuc is overwritten with the logged-in user, so a user chosen earlier does
                // not survive when the permission is missing.
                _usuXpoSuc = _usuLogeado;
                teUsuario.Text = _usuLogeado.ToString();
                teUsuarioFact.Text = _usuLogeado.ToString();
                teUsuario.Properties.ReadOnly = true;
                //fFacturados
                cbeSucursalFac.SelectedItem = _listaSucursalesXpo.FirstOrDefault(x => x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);
                cbeSucursalFac.Properties.ReadOnly = true;
                teUsuarioFact.Properties.ReadOnly = true;
            }
        }

        #endregion

        #region Eventos

        #region FormulariosFacturas

        #region FacturasGeneradas


        /// <summary>
        /// The controls are disabled before the worker starts. PermisoSofi2018 runs after the start
        /// call, so the locked selectors are reapplied on every search.
        /// </summary>
        private void SbBuscarFacClick(object sender, EventArgs e)
        {
            Deshabilitar();
            IniciaWorkerVentasFacturadas();
            PermisoSofi2018();
        }

        /// <summary>
        /// Habilitar runs before the cancel/error check, so the form is usable again even when the
        /// load fails or is cancelled.
        /// </summary>
        private void WorkerCargaVentasFacturadasRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null)
            {
                return;
            }
            // After a successful load, the groups are expanded and the chart, print and
            // create-invoice buttons are left disabled.
            gridViewVentasFacturadas.ExpandAllGroups();
            sbGraficarImporte.Enabled = false;
            sbImprimir.Enabled = false;
            sbCrearFac.Enabled = false;
        }


        #endregion FacturasGeneradas
        #endregion
        #region DatosGenerales
        #region Controles

        private void xtcGeneral_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Tabs 0 and 1 share one layout, with totals and select-all shown and the invoiced
            // group hidden. Tab 2 shows the reverse and disables chart and invoice creation. Any
            // other index leaves the layout as it was.
            switch (xtcGeneral.SelectedTabPageIndex)
            {
                case 0:
                case 1:
                    {
                        lcgTotalesVentas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciSeleccionarTodas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lcgcFacturadas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    }
                case 2:
                    {
                        lcgTotalesVentas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciSeleccionarTodas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciVentas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lcgcFacturadas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        sbGraficarImporte.Enabled = false;
                        sbCrearFac.Enabled = false;
                        break;
                    }
            }
        }

        #endregion

        /// <summary>
        /// The focused row must be a RemisionXpo; otherwise the method returns before CloseEditor
        /// runs. Only the "Detalles" caption has an action. The grid is refreshed after the modal
        /// details form closes, so changes made there show up.
        /// </summary>
        private void RibeOpcionesfacButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RemisionXpo xpoDto = gridViewVentasFacturadas.GetFocusedRow() as RemisionXpo;
            if (xpoDto == null) return;

            switch (e.Button.Caption)
            {
                case "Detalles":
                    FVerRepVentas fVer = new FVerRepVentas(_session, _usuLogeado) {Rem = xpoDto};
                    fVer.ShowDialog();
                    gridViewVentasFacturadas.RefreshData();
                    break;
            }
            gridViewVentasFacturadas.CloseEditor();
        }



        private void sbBuscarPorNumero_Click(object sender, EventArgs e)
        {

            // Same reload path as pressing Enter in seNumeroVenta.
            IniciarworkerVentas();
        }

        private void seNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                IniciarworkerVentas();
            }
        }

        /// <summary>
        /// Each GridSummaryItem must carry a Tag, because Tag.ToString() is called before any other
        /// check. The grid drives three phases per summary: Start zeroes both shared sums,
        /// Calculate adds each row, and Finalize publishes the result.
        /// </summary>
        private void GvRemisionesCustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (!(e.Item is GridSummaryItem)) return;
            GridSummaryItem item = e.Item as GridSummaryItem;
            string itemTag = item.Tag.ToString();

            GridView view = sender as GridView;
            if (view == null) return;
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                sumatoriaTotales = 0;
                sumatoriaSeleccionadas = 0;
            }
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                // Both cells are cast straight to bool, so the row object must expose
                // Remisionn.IsCancelado and a boolean value in the gvcAgregar column.
                bool isCancelada = (bool)view.GetRowCellValue(e.RowHandle, "Remisionn.IsCancelado");
                bool isSeleccionada = (bool)view.GetRowCellValue(e.RowHandle, gvcAgregar);

                // "SumTotal" skips cancelled rows, while "SumSeleccionadas" counts checked rows
                // even if they are cancelled. Example: rows 100 (cancelled, checked), 50 (active,
                // unchecked) and 30 (active, checked) give SumTotal 80 and SumSeleccionadas 130.
                // Other tags accumulate nothing.
                switch (itemTag)
                {
                    case "SumTotal":
                        if (!isCancelada)
                            sumatoriaTotales += Convert.ToDecimal(e.FieldValue);
                        break;
                    case "SumSeleccionadas":
                        if (isSeleccionada)
                            sumatoriaSeleccionadas += Convert.ToDecimal(e.FieldValue);
                        break;
                }
            }
            // Tags that match neither case leave TotalValue untouched in the Finalize phase.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                switch (itemTag)
                {
                    case "SumTotal":
                        e.TotalValue = sumatoriaTotales;
                        break;
                    case "SumSeleccionadas":
                        e.TotalValue = sumatoriaSeleccionadas;
                        break;
                }
            }
        }

        /// <summary>
        /// The Tag is converted to an int. A null Tag converts to 0 and matches no case, and a
        /// non-numeric tag throws a FormatException. Only tag 1 is summed: the field values of rows
        /// whose IsCancelado is false.
        /// </summary>
        private void GvFacturadasCustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (!(e.Item is GridSummaryItem)) return;
            int itemTag = Convert.ToInt32((e.Item as GridSummaryItem).Tag);

            GridView view = sender as GridView;
            if (view == null) return;
            // This handler resets the same two fields as GvRemisionesCustomSummaryCalculate, so
            // each summary depends on its own Start phase to clear what the other left behind.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                sumatoriaTotales = 0;
                sumatoriaSeleccionadas = 0;
            }

            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                var isCancelada = (bool)view.GetRowCellValue(e.RowHandle, "IsCancelado");

                switch (itemTag)
                {
                    case 1:
                        if (!isCancelada)
                            sumatoriaTotales += Convert.ToDecimal(e.FieldValue);
                        break;
                }
            }
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                switch (itemTag)
                {
                    case 1:
                        e.TotalValue = sumatoriaTotales;
                        break;
                }
            }
        }

        /// <summary>
        /// The dialog is modal. The target fields are chosen by the active tab, not by which box
        /// was clicked: index 0 updates the sales fields and any other index updates the invoiced
        /// fields.
        /// </summary>
        private void BuscarUsuario()
        {
            var f = new BuscarUsuario(_session);
            f.ShowDialog();
            if (xtcGeneral.SelectedTabPageIndex == 0)
            {
                // A null UsuarioXpo means no user was picked, so focus goes to that tab's
                // start-date editor and nothing is reloaded.
                if (f.UsuarioXpo == null)
                {
                    dteDePorFecha.Focus();
                }
                else
                {
                    // The chosen user is stored in _usuarioSeleccionado and the sales list is
                    // reloaded right away.
                    _usuarioSeleccionado = f.UsuarioXpo;
                    teUsuario.Text = _usuarioSeleccionado.ToString();
                    IniciarworkerVentas();
                }
            }
            else
            {
                if (f.UsuarioXpo == null)
                {
                    deDeFac.Focus();
                }
                else
                {
                    // Same flow as the sales tab, but the invoiced list is reloaded.
                    _usuarioSeleccionado = f.UsuarioXpo;
                    teUsuarioFact.Text = _usuarioSeleccionado.ToString();
                    IniciaWorkerVentasFacturadas();
                }
            }        
        }

        private void teUsuario_Click(object sender, EventArgs e)
        {
            // This uses TienePermiso with the same key that PermisoSofi2018 checks through
            // Perfil.Permisos.
            if (!_usuLogeado.TienePermiso("REPORTES-04-03-07"))
            {
                XtraMessageBox.Show("No tiene permiso para cambiar de usuario", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                BuscarUsuario();
            }
        }

        /// <summary>
        /// Same permission gate as teUsuario_Click. BuscarUsuario still picks its target from the
        /// selected tab.
        /// </summary>
        private void teUsuarioFact_Click(object sender, EventArgs e)
        {
            if (!_usuLogeado.TienePermiso("REPORTES-04-03-07"))
            {
                XtraMessageBox.Show("No tiene permiso para cambiar de usuario", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                BuscarUsuario();
            }
        }

        private void dteDePorFecha_Enter(object sender, EventArgs e)
        {
            // Entering the editor drops the time part. For example, 14:35 on a given day becomes
            // 00:00:00 of that same day.
            dteDePorFecha.DateTime = new DateTime(dteDePorFecha.DateTime.Year,
                dteDePorFecha.DateTime.Month, dteDePorFecha.DateTime.Day, 0, 0, 0);
        }

        private void dteAPorFecha_Enter(object sender, EventArgs e)
        {
            // The end date is also set to midnight, not to the end of the day.
            dteAPorFecha.DateTime = new DateTime(dteAPorFecha.DateTime.Year,
                dteAPorFecha.DateTime.Month, dteAPorFecha.DateTime.Day, 0, 0, 0);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Users without "REPORTES-04-03-04" need another user to authorize through FAutoriza, and
        /// closing that dialog without authorization aborts. ValidaFacturarVenta must pass before
        /// the count check.
        /// </summary>
        private void btnCrearFactura_Click(object sender, EventArgs e)
        {
            var usuAutoriza = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-03-04")))
            {
                var fa = new FAutoriza(_session, "REPORTES-04-03-04") {TituloVentana = "Autoriza crear factura"};
                fa.ShowDialog();
                if (!fa.Autorizo)
                    return;
                usuAutoriza = fa.UsuAutorizo;
            }

            if (!ValidaFacturarVenta()) return;
            // Exactly one selected sale is required. Any other count that gets past validation
            // shows the warning instead.
            if(_listaAFacturar.Count == 1)
            {
                var remisiones = new List<RemisionXpo>();
                // The selected VentaAux entries are unwrapped to their RemisionXpo objects, which
                // is the list type FTpvCfdi takes.
                _listaAFacturar.ForEach(r=>remisiones.Add(r.Remisionn));

                FTpvCfdi ft = new FTpvCfdi(null, null, remisiones, null);
                ft.ShowDialog();
                // The selection is cleared and the sales search is rerun after the invoice dialog
                // closes, whatever the dialog's outcome.
                _listaAFacturar.Clear();
                SbBuscarClick(null, null);
            }
            else
            {
                XtraMessageBox.Show("Solo debe seleccionar una venta.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void TeUsuarioClick(object sender, EventArgs e)
        {
        }

        private void SbNuevaDevClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rows in gridViewRemisiones are VentaAux wrappers, so the details form gets the inner
        /// Remisionn.
        /// </summary>
        private void barButtonItemDetallesRemision_ItemClick(object sender, ItemClickEventArgs e)
        {
            var remision = gridViewRemisiones.GetFocusedRow() as VentaAux;
            if (remision == null) return;
            FVerRepVentas fVer = new FVerRepVentas(_session, _usuLogeado) { Rem = remision.Remisionn };
            fVer.ShowDialog();
            gridViewRemisiones.RefreshData();
        }

        /// <summary>
        /// Authorization for "REPORTES-04-03-02" is requested before the focused row is even
        /// checked.
        /// </summary>
        private void barButtonItemPagarRemision_ItemClick(object sender, ItemClickEventArgs e)
        {
            var usuAutoriza = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-03-02")))
            {
                var fa = new FAutoriza(_session, "REPORTES-04-03-02") { TituloVentana = "Autoriza pago" };
                fa.ShowDialog();
                if (!fa.Autorizo)
                    return;
                usuAutoriza = fa.UsuAutorizo;
            }

            var remision = gridViewRemisiones.GetFocusedRow() as VentaAux;
            if (remision == null) return;
            // An already-paid sale returns silently, while cancelled sales and sales without a
            // client get a warning.
            if (remision.Remisionn.IsPagado) return;
            if (remision.Remisionn.IsCancelado)
            {
                XtraMessageBox.Show("Esta venta ya se encuentra cancelada actualmente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (remision.Remisionn.Cliente == null)
            {
                XtraMessageBox.Show("Esta venta no tiene asignado ningun cliente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The payment form is opened with the remission's total and every mode flag turned
                // off.
                FPagoVenta fPago = new FPagoVenta("Pago venta", 1) { Total = remision.Remisionn.Total };
                fPago.IsCredito = false;
                fPago.IsFactura = false;
                fPago.IsPedido = false;
                fPago.ImpTicket = false;
                fPago.Reporte = false;
                // Existing non-cancelled payments are preloaded and numbered in order. For
                // example, payments A (active), B (cancelled) and C (active) become entries 1 and
                // 2.
                var pagos = (from c in remision.Remisionn.Pagos.Cast<PagoXpo>() where !c.IsCancelado select c).ToList();
                var i = 1;
                foreach (var pagoXpo in pagos)
                {
                    var auxPagVen = new PagoAuxPagVen(false);
                    auxPagVen.AsignaPago(pagoXpo);
                    auxPagVen.NumeroPago = i++;
                    fPago.ListaPagosTemp.Add(auxPagVen);
                }
                fPago.ShowDialog();

                // Vender false means the payment dialog was dismissed, so nothing is saved.
                if (!fPago.Vender) return;
                // The whole ListaPagosTemp, including the preloaded payments, is passed to
                // ToSaveAbonoFromVenta. On success, the change is shown formatted as currency.
                if (new AbonoManagementXpo(_session).ToSaveAbonoFromVenta(remision.Remisionn, fPago.ListaPagosTemp, _usuLogeado, _session))
                {
                    var ms = new MensajesUsuario();
                    ms.MostrarCambio("Cambio", "¡Gracias por su compra!", fPago.Cambio.ToString("c2"));
                    ms.ShowDialog();
                }
                else
                    XtraMessageBox.Show("No se realizo el pago de esta venta, intente mas tarde.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void barButtonItemImprimirRemision_ItemClick(object sender, ItemClickEventArgs e)
        {
            var remision = gridViewRemisiones.GetFocusedRow() as VentaAux;
            if (remision == null)return;
            // The ticket prints only when ValidaImpresora returns true. It goes straight to the
            // configured ticket printer with no preview.
            if (ReportesProc.ValidaImpresora())
            {
                var rep = new RepTicketFeCfdi(1, remision.Remisionn, null, null,null,_session);
                rep.PrinterName = EmpresaSingleton.Configuracion.NombreImpresoraTicket;
                rep.Print();
            }
        }

        private void barButtonItemCancelarRemision_ItemClick(object sender, ItemClickEventArgs e)
        {
            var remision = gridViewRemisiones.GetFocusedRow() as VentaAux;
            if (remision == null) return;
            // The remission is reloaded before IsCancelado is read, so the check uses the latest
            // stored state.
            remision.Remisionn.ReloadF();
            if (remision.Remisionn.IsCancelado)
            {
                XtraMessageBox.Show("Esta venta ya se encuentra cancelada actualmente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Any answer other than Yes returns before any authorization or cancellation step
                // runs.
                if (XtraMessageBox.Show("¿Desea cancelar esta venta?\n" + remision.Remisionn.FechaExpedicion.ToShortDateString() + " " +
                                        remision.Remisionn.Total.ToString("c2") +
                                        "\nSi la venta fue realizada a credito se realizarán los siguientes movimientos:" +
                                        "\n- Se reducirá la deuda al cliente correspondiente." +
                                        "\n- Se cancelarán los abonos realizados a esta venta.\n- Se aumentará el número de productos a la sucursal correspondiente.", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                
                var usuAutoriza = _usuLogeado;
                // There are two independent gates: the "REPORTES-04-03-01" key and the profile's
                // Menus.Cancelar flag. Either one can open its own FAutoriza dialog, and refusing
                // either one aborts.
                if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-03-01")))
                {
                    var fa = new FAutoriza(_session, "REPORTES-04-03-01") { TituloVentana = "Autoriza Cancelar remision" };
                    fa.ShowDialog();
                    if (!fa.Autorizo)
                        return;
                    usuAutoriza = fa.UsuAutorizo;
                }

                var usuAutorizoCancelacion = _usuLogeado;
                //validamos que tenga permiso de cancelar
                if (!_usuLogeado.Perfil.Menus.Cancelar)
                {
                    var f = new FAutoriza(_session, "Cancelar") { TituloVentana = "Autorizar cancelación de venta" };
                    f.ShowDialog();
                    if (!f.Autorizo)
                        return;
                    usuAutorizoCancelacion = f.UsuAutorizo;
                }
                var remMana = new RemisionManagementXpo(_session);
                decimal cambio = 0;
                // cambio is filled by CancelarRemision. A positive value means the client had made
                // payments on credit, and the message adds the client's name and that amount.
                if (remMana.CancelarRemision(remision.Remisionn, _usuLogeado, usuAutorizoCancelacion, ref cambio))
                {
                    XtraMessageBox.Show("Remision/Venta cancelada correctamente." + (cambio>0?" Esta Remisión/Venta fue realizada a crédito y el cliente (" + remision.Remisionn.Cliente.NombreCompleto + ") realizo abonos el cambio es: " + cambio.ToString("c2"):""), "Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // On failure the grid is refreshed and focus goes back to dteDe.
                    XtraMessageBox.Show("No se logro realizar la cancelación intente mas tarde.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gridViewRemisiones.RefreshData();
                    dteDe.Focus();
                }
            }
        }


        #endregion
        #endregion

        /// <summary>
        /// The components container is disposed only on explicit disposal. The base form is always
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
