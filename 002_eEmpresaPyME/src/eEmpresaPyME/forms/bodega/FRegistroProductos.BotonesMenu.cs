/*
 * Handles the product registration form's toolbar buttons and a few editor events. Most toolbar
 * handlers follow one pattern. They check whether the logged-in user's profile holds a permission
 * key, and if not they open FAutoriza so that another user can authorize. They then open a modal
 * form and afterwards often return focus to teCodigo or rerun FProductosAlmcLoad. Saving
 * validates, authorizes, may confirm a purchase summary, and then hands off to
 * IniciarWorkerGuardar. Distributing and viewing rotation need a product in _itemSel, which the
 * search button sets, and the IVA retention handlers recompute the retained amount from unit price
 * and rate.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.Xpo;
using static eEmpresaPyME.utils.Auxiliares;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using eEmpresaPyME.utils;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using Torrivia.eEmpresaPyMEKernel.forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.forms.essentials;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.Bc.Cfd33;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas;
using static Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums;
using eEmpresaPyME.forms.bodega.Almacenes;

namespace eEmpresaPyME.forms.bodega
{
    public partial class FRegistroProductos : XtraForm
    {
        #region Barmanager

        /// <summary>
        /// Opens the sold-products report once the permission check passes, passing the shared
        /// session and the value 1 to the report form.
        /// </summary>
        private void barButtonItemRepProdcutosVen_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Starts as the logged-in user and is replaced by the user who authorized when
            // FAutoriza succeeds.
            var _usuAutorizo = _usuLogeado;

            // The key must match a permission's Clave exactly; a profile with no permissions makes
            // Any return false, so that user always goes through the authorization dialog.
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-05-02")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-05-02")
                {
                    TituloVentana = "Autoriza ver Reporte Productos Vendidos"
                };
                // ShowDialog blocks until the authorization dialog closes, so Autorizo is read
                // only after the other user has finished.
                _autorizacion.ShowDialog();
                // A refused or cancelled authorization ends the handler before the report is
                // opened.
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }

            var _form = new FRepProductosVendidos(_session, 1);
            _form.ShowDialog();
        }

        /// <summary>
        /// Opens the warehouse transfer form with the logged-in user and null, then returns focus
        /// to the product code field.
        /// </summary>
        private void barButtonItemTransferencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _usuAutorizo = _usuLogeado;

            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-06-02")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-06-02")
                {
                    TituloVentana = "Autoriza transferencia"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }

            var _form = new FTranspasoAlmacen(_usuLogeado, null);
            _form.ShowDialog();
            teCodigo.Focus();
        }

        /// <summary>
        /// The selection check runs before the permission check, so with no product selected no
        /// authorization dialog appears at all.
        /// </summary>
        private void barButtonItemDistribuir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_itemSel == null)
            {
                XtraMessageBox.Show("Debe seleccionar un producto a distribuir.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var _usuAutorizo = _usuLogeado;

            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-04-03")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-04-03")
                {
                    TituloVentana = "Autoriza ver rotación"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }

            // The distribution form gets the selected item and, as the quantity to spread, the
            // item's whole available quantity.
            var _form = new DistribucionAlm(_session)
                {
                    ItemSel = _itemSel,
                    CantDist = _itemSel.CantidadDisp
                };
            _form.ShowDialog();

            // Runs after the dialog closes, so the available-quantity editor shows CantidadDisp as
            // it stands on the same item object after distribution.
            seCantidadDisp.Value = _itemSel.CantidadDisp;

            teCodigo.Focus();
        }

        /// <summary>
        /// Opens the inventory viewer after the permission check and puts focus back on the code
        /// field.
        /// </summary>
        private void barButtonItemInventario_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _usuAutorizo = _usuLogeado;

            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-05-01")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-05-01")
                {
                    TituloVentana = "Autoriza ver inventarios"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }


            var _form = new FVerProductos(_session);
            _form.ShowDialog();
            teCodigo.Focus();
        }

        /// <summary>
        /// Unlike distribution, a missing selection here also returns focus to the code field
        /// before leaving.
        /// </summary>
        private void barButtonItemRotacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_itemSel == null)
            {
                XtraMessageBox.Show("Debe seleccionar algun producto registrado para ver su rotación.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teCodigo.Focus();
                return;
            }

            var _usuAutorizo = _usuLogeado;

            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-04-01")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-04-01")
                {
                    TituloVentana = "Autoriza ver rotación"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }

            // The selected product reaches the rotation form through its lowercase item property.
            var _form = new FRotacion(_session)
            {
                item = _itemSel,
            };
            _form.ShowDialog();
            teCodigo.Focus();
        }

        /// <summary>
        /// If the search closes with no choice, or with an item whose TipoItem is not 1, the
        /// current selection and editors stay untouched; only a TipoItem 1 item replaces _itemSel
        /// and fills the editors through LlenarConItem.
        /// </summary>
        private void barButtonItemBuscar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _frm = new FBuscarProducto(_session);
            _frm.ShowDialog();
            if (_frm.ItemSel == null)
                return;
            if (_frm.ItemSel.TipoItem != 1)
                return;

            _itemSel = _frm.ItemSel;
            LlenarConItem(_itemSel);
        }

        /// <summary>
        /// The form is cleared through Limpiar only when the user answers Yes; No leaves every
        /// editor as it was.
        /// </summary>
        private void barButtonItemCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _answer = XtraMessageBox.Show("¿Desea cancelar la tarea actual?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (_answer == DialogResult.Yes)
                Limpiar();
        }

        /// <summary>
        /// Validates first, then authorizes, then confirms the purchase when one applies, and only
        /// then starts the save worker.
        /// </summary>
        private void barButtonItemGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            //verificar otros datos del formulario
            if (!ValidarFormulario())
                return;

            var _usuAutorizo = _usuLogeado;
            // Because validation came first, an invalid form never prompts anyone for
            // authorization.
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-01")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-01")
                {
                    TituloVentana = "Autoriza nuevo registro"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }

            // The purchase confirmation appears only when the company configuration uses
            // inventories and a positive quantity is entered; otherwise saving proceeds without
            // it.
            if (EmpresaSingleton.Configuracion.UsaIventarios && seCantidad.Value > 0)
            {
                var tipoPago = "Pago en Efectivo de caja.";
                // Index 0 is credit and names the supplier from cbeProveedor, 1 is cash, and 2
                // takes the text from _pago; any other index keeps the cash text set above.
                switch (rbTipoPago.SelectedIndex)
                {
                    case 0:
                        tipoPago = "Crédito." + Environment.NewLine + "Proveedor: " + cbeProveedor.Text;
                        break;
                    case 1:
                        tipoPago = "Pago en Efectivo de caja.";
                        break;
                    case 2:
                        tipoPago = _pago.TipoPago;
                        break;
                    default:
                        break;
                }

                // For example, a price with IVA of 116.00 and a quantity of 2.5 give a purchase
                // total of 290.00.
                var totalCompra = sePrecioCompraIVA.Value * seCantidad.Value;

                // The quantity is shown with three decimals and the total as currency with two,
                // both formatted in the current culture.
                var answer = XtraMessageBox.Show("Se realizará la siguiente Compra." + Environment.NewLine
                    + "Producto: " + teNombre.Text + Environment.NewLine
                    + "Cantidad: " + seCantidad.Value.ToString("n3") + Environment.NewLine
                    + "Monto: " + totalCompra.ToString("c2") + Environment.NewLine
                    + "Tipo de pago: " + tipoPago
                    , "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Answering No stops here, so the save worker is never started for this click.
                if (answer == DialogResult.No)
                    return;
            }

            // The actual saving happens in the worker started here.
            IniciarWorkerGuardar();
        }

        private void barButtonItemGuardar2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The second save button runs exactly the same handler, with its validation and
            // authorization, through PerformClick.
            barButtonItemGuardar.PerformClick();
        }

        private void barButtonItemCancelar2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards to the main cancel button, so the same Yes/No confirmation applies.
            barButtonItemCancelar.PerformClick();
        }

        private void barButtonItemCrearAlmacenes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens FCrearAlamcenesEnCeros with the session and 0, with no permission check, then
            // reruns the form's load logic.
            var _frm = new FCrearAlamcenesEnCeros(_session, 0);
            _frm.ShowDialog();
            // The load handler is called directly after the dialog closes so the form reloads its
            // data.
            FProductosAlmcLoad(this, e);
        }

        private void barButtonItemImportarProductos_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _usuAutorizo = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-08-01")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-08-01")
                {
                    TituloVentana = "Autoriza importar productos"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }

            // After authorization, opens the catalog importer in product mode and reloads the form
            // when it closes.
            var _frm = new essentials.FImportaCat(TypeImport.PRODUCTOS);
            _frm.ShowDialog();

            FProductosAlmcLoad(this, e);
        }

        private void barButtonItemCargarAlmacenes_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _usuAutorizo = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-08-02")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-08-02")
                {
                    TituloVentana = "Autoriza importar almacenes"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }

            // Uses the same importer as products, only in warehouse mode, followed by the same
            // reload.
            var _frm = new FImportaCat(TypeImport.ALMACENES);
            _frm.ShowDialog();

            FProductosAlmcLoad(this, e);
        }

        private void bbiImportarListaPrecios_ItemClick(object sender, ItemClickEventArgs e)
        {

            var _usuAutorizo = _usuLogeado;

            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-08-03")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-08-03")
                {
                    TituloVentana = "Autoriza importar lista de precios"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }

            // The price list importer takes no session or user, and the form reloads after it
            // closes.
            var _frm = new FImportarListaPrecios();
            _frm.ShowDialog();

            FProductosAlmcLoad(this, e);
        }

        private void barButtonItemMermas_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _usuAutorizo = _usuLogeado;

            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-07")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-07")
                {
                    TituloVentana = "Autoriza ver mermas"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }


            // Opens the losses (mermas) report with the shared session; nothing is reloaded
            // afterwards.
            var _frm = new forms.bodega.Merma.FRepMermas(_session);
            _frm.ShowDialog();
        }

        #endregion

        #region eventosForm

        #region grid

        /// <summary>
        /// The rate is locked and the retained amount reset first, so unchecking always leaves a
        /// zero retention and a read-only rate.
        /// </summary>
        private void checkRetieneIva_CheckedChanged(object sender, EventArgs e)
        {
            spinTasaRetIva.Properties.ReadOnly = true;
            spinTotalIvatRet.Value = 0;

            if (checkRetieneIva.Checked)
            {
                spinTasaRetIva.Properties.ReadOnly = false;
                // Checking always restores the default rate of 10.67, overwriting any rate typed
                // before; for a unit price of 100.00 the retained amount becomes 10.67.
                spinTasaRetIva.Value = 10.67M;

                if (spinTasaRetIva.Value > 0)
                    spinTotalIvatRet.Value = Math.Round(sePrecioUnitario.Value * (spinTasaRetIva.Value / 100), 2);
            }
        }

        /// <summary>
        /// Recomputes the retention only while retention is checked; a rate of 0 leaves the amount
        /// at 0.
        /// </summary>
        private void spinTasaRetIva_EditValueChanged(object sender, EventArgs e)
        {
            if (checkRetieneIva.Checked)
            {
                spinTotalIvatRet.Value = 0;

                if (spinTasaRetIva.Value > 0)
                    spinTotalIvatRet.Value = Math.Round(sePrecioUnitario.Value * (spinTasaRetIva.Value / 100), 2);
            }
        }

        private void comboIEPS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While _reajustando is set, changes to the IEPS selection skip the price
            // recalculation and the focus move.
            if (_reajustando)
                return;

            // Recomputes the public price for the new IEPS choice, then moves focus on to the
            // department selector.
            ReajustaPrecioAlPublico();
            cbeDeptos.Focus();
        }

        #endregion

        private void cbeUdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as cast gives null when nothing is selected or the entry is not a
            // UnidaddemedidaXpo, and in that case no message appears.
            var item = cbeUdm.SelectedItem as UnidaddemedidaXpo;

            if (item != null)
            {
                // Only a warning: the unit stays selected even without a SAT key, and the message
                // text uses DevExpress HTML-style size tags.
                if (string.IsNullOrEmpty(item.ClaveUnidadSat))
                    XtraMessageBox.Show("<size=12>La unidad de medida seleccionada no contiene la clave SAT correspondiente, verifiquelo en el catalogo de uniddade de medida.</size>", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        private void btnBuscarClaveSat_Click(object sender, EventArgs e)
        {
            // Opens the SAT product/service key search, and only a non-null choice changes the
            // stored key and the text box.
            var formBusquedaClaveProdServSat = new FBuscarClaveProdServSat();
            formBusquedaClaveProdServSat.ShowDialog();

            if (formBusquedaClaveProdServSat.ClaveProdServSatSeleccionado != null)
            {
                // The stored key is looked up by matching Clave against the chosen entry's
                // SubClase, while the text box shows the chosen entry's own ToString.
                _claveProdServSat = new ClaveProdServSatBc().ToSelect(x => x.Clave.Equals(formBusquedaClaveProdServSat.ClaveProdServSatSeleccionado.SubClase));
                txtClaveSat.Text = formBusquedaClaveProdServSat.ClaveProdServSatSeleccionado.ToString();
            }
        }

        private void barButtonItemSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// The new-merma form receives _usuAutorizo, so it gets whichever user authorized rather
        /// than always the logged-in one.
        /// </summary>
        private void barButtonItemNuevaMerma_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _usuAutorizo = _usuLogeado;

            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-07-01")))
            {
                var _autorizacion = new FAutoriza(_session, "CATALOGOS-02-06-07-01")
                {
                    TituloVentana = "Autoriza nueva mermas"
                };
                _autorizacion.ShowDialog();
                if (!_autorizacion.Autorizo)
                    return;
                _usuAutorizo = _autorizacion.UsuAutorizo;
            }

            var frm = new eEmpresaPyME.forms.bodega.Merma.FNuevaMerma(_session, _usuAutorizo);
            frm.ShowDialog();
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when called with disposing true, and the base
            // form's Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
