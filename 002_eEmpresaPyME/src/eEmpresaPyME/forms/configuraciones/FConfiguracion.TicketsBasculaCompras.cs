/*
 * Event handlers for one part of the configuration form: ticket printing options, the product-add
 * mode, the default sale type, the scale setup and the purchase-module defaults. Most handlers
 * follow one sequence. They return early while _llenadoDatos is set, save the old value from
 * EmpresaSingleton.Configuracion, assign the new value from the control, and serialize the whole
 * configuration object to its PathFile through
 * LeerEscribirArchivoConfiguracion.WriteFileSerialize. If that write returns false, they put the
 * old value back in memory. The scale handlers open an FBascula dialog and persist only when it
 * reports Acepto. Purchase defaults go to the database instead, through a fresh UnitOfWork and
 * ConfiguracionModCompraManagement, and the record loaded on tab change is cached in
 * _configuracionCompras.
 */
using System;
using System.Windows.Forms;
using pymeClient.entities.orm.essentials;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.essentials;
using DevExpress.XtraLayout;
using Torrivia.eEmpresaPyMEKernel.entities.dao.empresarial;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB;


namespace eEmpresaPyME.forms.configuraciones
{
    public partial class FConfiguracion : XtraForm
    {
        /// <summary>
        /// Radio index 0 sets VersionCortaTickets to true and any other index sets it to false.
        /// </summary>
        private void rbVersionCortaTickets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While _llenadoDatos is set, the controls are being filled from the stored
            // configuration, so the handler skips the file write and the message boxes that a
            // programmatic change would otherwise trigger.
            if (_llenadoDatos) return;
            try
            {
                EmpresaSingleton.Configuracion.VersionCortaTickets = (rbVersionCortaTickets.SelectedIndex == 0);
                // The whole configuration object is serialized, not just this field, so every
                // setting held in EmpresaSingleton.Configuracion at this moment reaches the file
                // together.
                if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
                {
                    EmpresaSingleton.Configuracion.VersionCortaTickets = rbVersionCortaTickets.SelectedIndex != 0;
                    XtraMessageBox.Show(
                        "NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.",
                        "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception from the assignment, the write or the message box goes to the
                // kernel handler, and then FinalizarWorkers runs. No in-memory value is restored
                // on this path.
                ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// ShowDialog blocks this form until the FBitacora window is closed.
        /// </summary>
        private void sbBitacora_Click(object sender, EventArgs e)
        {
            FBitacora frm = new FBitacora();
            frm.ShowDialog();
        }

        /// <summary>
        /// Stores the raw SelectedIndex as the mode number. For example, the third radio item
        /// stores 2, so the order of the items in the group decides the stored value.
        /// </summary>
        private void rgbModoAgregarProductos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_llenadoDatos) return;
            try
            {
                // The previous mode is captured before the overwrite so that a failed write can
                // restore it.
                var antiguoModo = EmpresaSingleton.Configuracion.ModoAgregarProductos; 
                EmpresaSingleton.Configuracion.ModoAgregarProductos = rgbModoAgregarProductos.SelectedIndex;
                if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
                {
                    EmpresaSingleton.Configuracion.ModoAgregarProductos = antiguoModo;
                    XtraMessageBox.Show(
                        "NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.",
                        "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                FinalizarWorkers();
            }
        }


        /// <summary>
        /// Despite being a combo selection handler, this opens the scale dialog with the current
        /// Bascula settings. It follows the same flow as btnConfiguraBascula_Click.
        /// </summary>
        private void comboPuertosCom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_llenadoDatos) return;
            try
            {
                // Keeps the reference to the previous Bascula value so it can be reassigned if the
                // file cannot be written.
                var antiguaConfBascula = EmpresaSingleton.Configuracion.Bascula;
                FBascula frm = new FBascula(EmpresaSingleton.Configuracion.Bascula);
                frm.ShowDialog();
                // If the dialog closes without Acepto, nothing is assigned, written or shown.
                if (frm.Acepto)
                {
                    EmpresaSingleton.Configuracion.Bascula = frm.BasculaConfig;
                    if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
                    {
                        EmpresaSingleton.Configuracion.Bascula = antiguaConfBascula;
                        XtraMessageBox.Show("NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returning here leaves lbBascula showing the old settings and skips the
                        // success message.
                        return;
                    }
                    // The label is refreshed from Bascula.ToString() only after the write has
                    // succeeded.
                    lbBascula.Text = EmpresaSingleton.Configuracion.Bascula.ToString();
                    XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                FinalizarWorkers();
            }            
        }

        /// <summary>
        /// Spin values are cast to int, which truncates toward zero; for example, 3.7 becomes 3.
        /// There is no try/catch in this handler, so an exception thrown by the write propagates
        /// out of the event.
        /// </summary>
        private void spinMargenIzq_EditValueChanged(object sender, EventArgs e)
        {
            if (_llenadoDatos) return;
            // Each edit of the spin writes the file and shows a message box, so stepping from 0 to
            // 5 produces five writes and five dialogs.
            int antiguoValor = EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            EmpresaSingleton.Configuracion.MargenIzquierdoTicket = (int)spinMargenIzq.Value;
            if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
            {
                EmpresaSingleton.Configuracion.MargenIzquierdoTicket=antiguoValor;
                XtraMessageBox.Show(
                    "NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.",
                    "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Follows the same sequence as the left margin, but for MargenSuperiorTicket.
        /// </summary>
        private void spinMargenSup_EditValueChanged(object sender, EventArgs e)
        {
            if (_llenadoDatos) return;
            var antiguoValor = EmpresaSingleton.Configuracion.MargenSuperiorTicket;
            EmpresaSingleton.Configuracion.MargenSuperiorTicket = (int)spinMargenSup.Value;
            if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
            {
                EmpresaSingleton.Configuracion.MargenSuperiorTicket = antiguoValor;
                XtraMessageBox.Show(
                    "NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.",
                    "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Radio index 0 sets ImprimirDireccionEmpresa to true; any other index sets it to false.
        /// </summary>
        private void rbgImprimirDirEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_llenadoDatos) return;
            var antiguoValor = EmpresaSingleton.Configuracion.ImprimirDireccionEmpresa;
            EmpresaSingleton.Configuracion.ImprimirDireccionEmpresa = rbgImprimirDirEmpresa.SelectedIndex == 0;
            if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
            {
                EmpresaSingleton.Configuracion.ImprimirDireccionEmpresa = antiguoValor;
                XtraMessageBox.Show(
                    "NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.",
                    "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Close triggers the normal form close and, in turn, disposal through the Dispose override
        /// below.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the default-sale-type combo (comboTipoVentaDefecto), whatever the handler's name
        /// says.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_llenadoDatos) return;
            try
            {

                // SelectedIndex is -1 when nothing is selected. Returning here keeps -1 from being
                // cast into the enum and saved.
                if (comboTipoVentaDefecto.SelectedIndex < 0)
                    return;

                var antiguoValor = EmpresaSingleton.Configuracion.TipoVentaDefecto;
                // The index is cast directly to TypeVentaDefecto, so the combo's item order must
                // match the enum's underlying values; for example, index 1 becomes the member with
                // value 1.
                EmpresaSingleton.Configuracion.TipoVentaDefecto = (TypeVentaDefecto)comboTipoVentaDefecto.SelectedIndex;
                if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
                {
                    EmpresaSingleton.Configuracion.TipoVentaDefecto = antiguoValor;
                    XtraMessageBox.Show(
                        "NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.",
                        "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Button-driven scale setup. Like the combo handler above, it writes only when the dialog
        /// is accepted.
        /// </summary>
        private void btnConfiguraBascula_Click(object sender, EventArgs e)
        {
            if (_llenadoDatos) return;
            try
            {
                var antiguaConfBascula = EmpresaSingleton.Configuracion.Bascula;
                FBascula frm = new FBascula(EmpresaSingleton.Configuracion.Bascula);
                frm.ShowDialog();
                if (frm.Acepto)
                {
                    EmpresaSingleton.Configuracion.Bascula = frm.BasculaConfig;
                    if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
                    {
                        EmpresaSingleton.Configuracion.Bascula = antiguaConfBascula;
                        XtraMessageBox.Show("NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    lbBascula.Text = EmpresaSingleton.Configuracion.Bascula.ToString();
                    XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                FinalizarWorkers();
            }
        }


        /// <summary>
        /// Runs on every tab change. The missing-branch warning appears whichever tab is chosen,
        /// and the purchase data is loaded only for layoutControlGroupCompras.
        /// </summary>
        private void tcgConfiguracion_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            if (EmpresaSingleton.SucursalActiva == null)
            {
                XtraMessageBox.Show("El usuario debe estar asignado a una sucursal para poder realizar la configuracion. Dirijase a Menu->Usuarios, para solucionarlo.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (tcgConfiguracion.SelectedTabPage == layoutControlGroupCompras)
            {
                // A new UnitOfWork is created each time the purchase tab is selected. The same
                // instance feeds both lookups and the configuration read.
                UnitOfWork uow = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                var provedoresMag = new ProvedoresManagementXpo(uow);
                // ToSelectAllXpo results become the lookup data sources, and RefreshData makes the
                // grid views inside the search editors redraw with them.
                searchProveedor.Properties.DataSource = provedoresMag.ToSelectAllXpo(uow);
                gridViewProveedores.RefreshData();

                var sucursalesMag = new global::entities.dao.empresarial.SucursalManagementXpo(uow);
                searchSucursales.Properties.DataSource = sucursalesMag.ToSelectAllXpo(uow);
                gridViewSucursales.RefreshData();

                // The record is looked up by the active branch id and the logged-in user's
                // IdPersona. A null result means none exists yet, and the save button then takes
                // the insert path.
                _configuracionCompras = new ConfiguracionModCompraManagement(uow).ToSelect(EmpresaSingleton.SucursalActiva.IdSucursal, EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

                // When no record is found, the editors keep whatever values they already had.
                if (_configuracionCompras != null)
                {
                    searchProveedor.EditValue = _configuracionCompras.IdProveedorDefault;
                    searchSucursales.EditValue = _configuracionCompras.IdSucursalDefault;
                    checkEditActualizarExistencias.Checked = _configuracionCompras.ActualizarExistencias;
                    checkEditAplicarMermaInventario.Checked = _configuracionCompras.AplicarMermaInventario;
                    txtSerie.Text = _configuracionCompras.SerieDefault;
                }
            }
        }

        /// <summary>
        /// Saving needs an active branch; without one it only shows the warning and touches no
        /// data.
        /// </summary>
        private void btnGuardarConfiguracionCompras_Click(object sender, EventArgs e)
        {
            if (EmpresaSingleton.SucursalActiva == null)
            {
                XtraMessageBox.Show("El usuario debe estar asignado a una sucursal para poder realizar la configuracion. Dirijase a Menu->Usuarios, para solucionarlo.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                UnitOfWork uow = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                // Zero stands for no selection for both the provider and the branch.
                long idProveedor = 0, idSucursal = 0;

                // Only positive ids are kept. For example, EditValue 15 gives idProveedor 15,
                // while null or 0 leaves it at 0.
                if (searchProveedor.EditValue != null) if((long)searchProveedor.EditValue>0) idProveedor = (long)searchProveedor.EditValue;
                
                if (searchSucursales.EditValue != null) if((long)searchSucursales.EditValue>0) idSucursal = (long)searchSucursales.EditValue;


                // The cached _configuracionCompras, loaded when the purchase tab was selected,
                // decides between insert and update.
                if (_configuracionCompras == null)
                {
                    // ToSave returns an object, and any non-null result counts as success. The
                    // series is trimmed before saving.
                    var res = new ConfiguracionModCompraManagement(uow).ToSave(idProveedor, idSucursal, checkEditActualizarExistencias.Checked, checkEditAplicarMermaInventario.Checked, txtSerie.Text.Trim());

                    if(res != null) XtraMessageBox.Show("La configuración fue actualizada correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else XtraMessageBox.Show("Ocurrio un problema al actualizar la configuración.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // ToUpdate targets the cached record's IdConfiguracion and reports success as
                    // a bool.
                    var res = new ConfiguracionModCompraManagement(uow).ToUpdate(_configuracionCompras.IdConfiguracion, idProveedor, idSucursal, checkEditActualizarExistencias.Checked, checkEditAplicarMermaInventario.Checked, txtSerie.Text.Trim());
                    if (res) XtraMessageBox.Show("La configuración fue actualizada correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else XtraMessageBox.Show("Ocurrio un problema al actualizar la configuración.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose (disposing
        /// true), then always hands off to the base form's Dispose.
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
