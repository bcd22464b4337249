/*
 * Moves stock at one branch between a pack-level (mayoreo) product and a piece-level (menudeo)
 * product, in either direction. The user picks a branch first, then picks each product through a
 * search dialog. Each pick resolves to that product's stock row at the branch, and an empty row is
 * created if none exists. Every input change goes through ActualizarMayoreoMenudeo, which works
 * out which buttons and spinners are enabled, the allowed maximum, the captions for the chosen
 * direction and the rate × quantity total. Confirming runs the transfer on a BackgroundWorker
 * while Deshabilitar locks the form, and the completion handler unlocks it and refreshes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using entities.dao.empresarial;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace eEmpresaPyME.forms.bodega
{
    public partial class FTranferirMayoreoMenudeo : XtraForm
    {
        /// <summary>
        /// Unit of work shared by the load, product picking and the background transfer; it may be
        /// replaced by a new connection if it is null or disconnected.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork _session;
        /// <summary>
        /// Stock rows (AlmacenXpo) at the selected branch for the pack side and the piece side;
        /// they stay null until picked, and the refresh logic checks them for null everywhere.
        /// </summary>
        private AlmacenXpo _productoMayoreo;
        private AlmacenXpo _productoMenudeo;
        /// <summary>
        /// Result of the last transfer: written by DoWork on the worker thread and read by
        /// RunWorkerCompleted once the worker has finished.
        /// </summary>
        private bool _guardo = false;

        /// <summary>
        /// The session is optional; when it is null, the Load handler opens its own connection
        /// before filling the branch list.
        /// </summary>
        public FTranferirMayoreoMenudeo(DevExpress.Xpo.UnitOfWork sesion = null)
        {
            InitializeComponent();
            _session = sesion;
        }

        private void FTranferirMayoreoMenudeo_Load(object sender, EventArgs e)
        {
            // Runs before any product is picked, so it only disables the transfer controls and
            // sets the captions for the default pack-to-piece direction.
            ActualizarMayoreoMenudeo();
            if (_session == null || !_session.IsConnected)
                _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // The branch list must be filled before a product can be picked, because
            // SeleccionarProducto refuses to continue without a selected SucursalXpo.
            comboSucursales.Properties.Items.AddRange(new SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session));
        }

        /// <summary>
        /// Counterpart of Deshabilitar; it is called from RunWorkerCompleted and restores input,
        /// clears the wait cursor and hides the progress bar row again.
        /// </summary>
        private void Habilitar()
        {
            seCantTransferir.Enabled = true;
            sbAceptar.Enabled = true;
            sbCancelar.Enabled = true;
            beProductoMayoreo.Enabled = true;
            beProductoMenuddeo.Enabled = true;
            seTasaCambioMayoreo.Enabled = true;
            radioMayoreoMenudeo.Enabled = true;
            radioMenudeoMayoreo.Enabled = true;
            comboSucursales.Enabled = true;
            UseWaitCursor = false;
            KeyPreview = true;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Locks every input so nothing can change the products, rate or quantity that DoWork reads
        /// while the transfer runs, and shows the marquee progress item.
        /// </summary>
        private void Deshabilitar()
        {
            seCantTransferir.Enabled = false;
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;
            beProductoMayoreo.Enabled = false;
            beProductoMenuddeo.Enabled = false;
            seTasaCambioMayoreo.Enabled = false;
            radioMayoreoMenudeo.Enabled = false;
            radioMenudeoMayoreo.Enabled = false;
            comboSucursales.Enabled = false;
            UseWaitCursor = true;
            KeyPreview = false;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void beProductoMayoreo_Click(object sender, EventArgs e)
        {
            SeleccionarProducto(true);
        }

        private void beProductoMayoreo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SeleccionarProducto(true);
        }

        /// <summary>
        /// Stock rows are per branch, so a branch must be chosen before the picked product can be
        /// resolved to its AlmacenXpo row.
        /// </summary>
        private void SeleccionarProducto(bool isMayoreo)
        {
            SucursalXpo optimizedSelectedComboOption_generatedForSelectionSync = this.comboSucursales.SelectedItem as SucursalXpo; if( optimizedSelectedComboOption_generatedForSelectionSync == null)
            {
                XtraMessageBox.Show("Debe seleccionar una sucursal.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FBuscarProducto buscador = new FBuscarProducto(_session);
            buscador.ShowDialog();

            // A null ItemSel means the search dialog closed without a product, and the current
            // selection stays as it was.
            if (buscador.ItemSel == null)
                return;

            AlmacenManagementXpo almancenManager = new AlmacenManagementXpo(_session);
            AlmacenXpo almacen = almancenManager.ToSelectByItem(buscador.ItemSel, ((SucursalXpo)comboSucursales.SelectedItem).IdSucursal, _session);
            try
            {
                // Pending changes in the shared unit of work are rolled back first, so the commit
                // below only carries the new stock row when one had to be created.
                _session.RollbackTransaction();
                if (almacen == null)
                {
                    // A product with no stock row at this branch gets a new one with zero quantity
                    // and the product's prices and minimum stock. A side with zero quantity keeps
                    // the transfer disabled in the direction that draws from it.
                    almacen = new AlmacenXpo(_session)
                    {
                        Cantidad = 0,
                        Descuento = 0,
                        IsEliminado = false,
                        PVenta = false,
                        PrecioUnitario = buscador.ItemSel.PrecioUnitario,
                        Producto = buscador.ItemSel,
                        PrecioVentaPublico = buscador.ItemSel.PrecioPublico,
                        StockMin = buscador.ItemSel.StockMin,
                        UsaStockMin = false,
                        UtlizaDesc = false,
                        Sucursal = this.comboSucursales.SelectedItem as SucursalXpo
                    };
                }
                _session.CommitChanges();
            }
            catch (Exception ex)
            {
                _session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un error al crear el almancen. Detalles: " + Environment.NewLine + ex.Message, "Notificación",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The same stock row cannot sit on both sides; rows are compared by IdAlmacen. A new
            // row has already been committed when this check rejects a pick.
            if (isMayoreo)
            {
                if (_productoMenudeo != null)
                    if (almacen.IdAlmacen == _productoMenudeo.IdAlmacen)
                    {
                        XtraMessageBox.Show("LOS PRODUCTOS ENTRE LOS CUALES SE HACE TRANSFERENCIAS DEBEN SER DIFERENTES.", "Notificación",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                _productoMayoreo = almacen;
            }
            else
            {
                if (_productoMayoreo != null)
                    if (almacen.IdAlmacen == _productoMayoreo.IdAlmacen)
                    {
                        XtraMessageBox.Show("LOS PRODUCTOS ENTRE LOS CUALES SE HACE TRANSFERENCIAS DEBEN SER DIFERENTES.", "Notificación",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                _productoMenudeo = almacen;
            }

            ActualizarMayoreoMenudeo();
        }

        /// <summary>
        /// Central refresh called after every change. It first disables the transfer button and the
        /// quantity spinner, then enables them again only when the direction's conditions are met,
        /// so a stale enabled state never carries over.
        /// </summary>
        private void ActualizarMayoreoMenudeo()
        {
            sbAceptar.Enabled = false;
            seCantTransferir.Enabled = false;

            if (_productoMayoreo != null)
            {
                beProductoMayoreo.Text = _productoMayoreo.Producto.Codigo + " - " + _productoMayoreo.Producto.Nombre;
                lbCantDipsMayoreo.Text = "CANTIDAD DISPONIBLE:" + Environment.NewLine + _productoMayoreo.Cantidad.ToString("n3");
            }
            if (_productoMenudeo != null)
            {
                beProductoMenuddeo.Text = _productoMenudeo.Producto.Codigo + " - " + _productoMenudeo.Producto.Nombre;
                lbCantDispMenudeo.Text = "CANTIDAD DISPONIBLE:" + Environment.NewLine + _productoMenudeo.Cantidad.ToString("n3");
            }
            // For packs to pieces, the button is enabled once both products are chosen and pack
            // stock exists. The pieces-to-packs branch enables it itself.
            if (_productoMayoreo != null && _productoMenudeo != null && radioMayoreoMenudeo.Checked && _productoMayoreo.Cantidad > 0)
                sbAceptar.Enabled = true;

            if (radioMayoreoMenudeo.Checked) //Tranferencia a menudeo
            {
                if (_productoMayoreo != null)
                {
                    // Pack-to-piece is capped by the pack stock itself, for example 5.5 packs
                    // available allows at most 5.5 packs to be moved.
                    if (_productoMayoreo.Cantidad > 0)
                    {
                        seCantTransferir.Enabled = true;
                        seCantTransferir.Properties.MaxValue = _productoMayoreo.Cantidad;
                    }
                }

                SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = "Tasa de cambio:";
                superToolTipSetupArgs.Contents.Text = "Representa el numero de productos al Menudeo obtenidos de un producto al Mayoreo";
                SuperToolTip superToolTip = new SuperToolTip();
                superToolTip.Setup(superToolTipSetupArgs);
                seTasaCambioMayoreo.SuperTip = superToolTip;
                layoutTasaDeCambio.OptionsToolTip.ToolTip = "Representa el numero de productos al Menudeo obtenidos de un producto al Mayoreo";
                layoutTasaDeCambio.OptionsToolTip.ToolTipTitle = "Tasa de cambio:";
                layoutTasaDeCambio.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;

                layoutTasaDeCambio.Text = "NUMERO DE PRODUCTOS AL MENUDEO OBTENIDOS A PARTIR DEL UNO AL MAYOREO:";
                layoutCantidadTransferir.Text = "NUMERO DE PRODUCTOS AL MAYOREO A TRANSFERIR:";
                layoutTotal.Text = "TOTAL DE PRODUCTOS AL MENUDEO OBTENIDOS:";
            }
            else //Transferencia a mayoreo
            {
                if (_productoMayoreo != null && _productoMenudeo != null)
                {
                    // Pieces-to-packs needs piece stock and a positive rate, because the rate is
                    // the divisor that follows.
                    if (_productoMenudeo.Cantidad > 0 && seTasaCambioMayoreo.Value > 0)
                    {
                        sbAceptar.Enabled = true;
                        seCantTransferir.Enabled = true;

                        if (seTasaCambioMayoreo.Value > 0)
                        {
                            // The maximum number of whole packs is the piece stock divided by the
                            // rate, truncated to an integer. For example, 25 pieces at 12 per pack
                            // gives 2.083, truncated to 2.
                            seCantTransferir.Properties.MaxValue = Convert.ToDecimal((int)(_productoMenudeo.Cantidad / seTasaCambioMayoreo.Value));
                            // If the pieces cannot fill even one pack, the transfer is blocked.
                            // For example, 10 pieces at 12 per pack gives a maximum of 0, which
                            // disables both controls.
                            if (seCantTransferir.Properties.MaxValue <= 0)
                            {
                                seCantTransferir.Enabled = false;
                                sbAceptar.Enabled = false;
                            }
                        }
                    }
                }
                SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = "Tasa de cambio:";
                superToolTipSetupArgs.Contents.Text = "Representa el numero de productos al Menudeo que se necesita para completar un producto al Mayoreo";
                SuperToolTip superToolTip = new SuperToolTip();
                superToolTip.Setup(superToolTipSetupArgs);
                seTasaCambioMayoreo.SuperTip = superToolTip;
                layoutTasaDeCambio.OptionsToolTip.ToolTip = "Representa el numero de productos al Menudeo que se necesita para completar un producto al Mayoreo";
                layoutTasaDeCambio.OptionsToolTip.ToolTipTitle = "Tasa de cambio:";
                layoutTasaDeCambio.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;

                layoutTasaDeCambio.Text = "NUMERO DE PRODUCTOS AL MENUDEO NECESARIOS PARA CREAR UNO AL MAYOREO:";
                layoutCantidadTransferir.Text = "NUMERO DE PRODUCTOS AL MAYOREO QUE DESEA OBTENER:";
                layoutTotal.Text = "TOTAL DE PRODUCTOS AL MENUDEO QUE SERAN TRANSFERIDOS:";
            }
            // In both directions the total is rate × pack quantity. For example, a rate of 12 and
            // 3 packs shows 36.000, either as pieces obtained or as pieces consumed.
            lbTotalObtenidos.Text = (seTasaCambioMayoreo.Value * seCantTransferir.Value).ToString("n3");
        }

        private void beProductoMenuddeo_Click(object sender, EventArgs e)
        {
            SeleccionarProducto(false);
        }

        private void beProductoMenuddeo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SeleccionarProducto(false);
        }

        private void sbAceptar_Click(object sender, EventArgs e)
        {
            // The button state already depends on both products, but this check is repeated here
            // before the confirmation dialog.
            if ((_productoMayoreo == null || _productoMenudeo == null)) 
            {
                XtraMessageBox.Show("Debe elegir los productos a transferir", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return ;
            }

            SucursalXpo optimizedSelectedComboOption_generatedForSelectionSync = this.comboSucursales.SelectedItem as SucursalXpo; if( optimizedSelectedComboOption_generatedForSelectionSync == null)
            {
                XtraMessageBox.Show("Debe elegir una sucursal", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            String mensaje = String.Empty;
            // In pieces-to-packs mode this is the number of pieces consumed; in pack-to-piece mode
            // it is the number of pieces produced.
            Decimal cantMenudeoObtenida = seTasaCambioMayoreo.Value * seCantTransferir.Value;

            if (radioMenudeoMayoreo.Checked)
            {
                mensaje = "Se hara la transferencia de " + cantMenudeoObtenida + " pieza(s)[menudeo] que formaran " + seCantTransferir.Value + " paquete(s)[mayoreo]";
            }
            else
            {
                mensaje = "Se hara la transferencia de " + seCantTransferir.Value + " paquete(s)[mayoreo] que formaran " + cantMenudeoObtenida + " pieza(s)[menudeo]";
            }

            // Answering No leaves the form unchanged and starts no work.
            if (MessageBox.Show(mensaje, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            IniciarWorkerTransferir();
        }

        /// <summary>
        /// The IsBusy guard stops a second start while a transfer is running, because
        /// RunWorkerAsync throws on a busy worker. The form is locked before the worker starts.
        /// </summary>
        private void IniciarWorkerTransferir()
        {
            if (workerTranferir.IsBusy)
                return;
            Deshabilitar();
            workerTranferir.RunWorkerAsync();
        }

        private void workerTranferir_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reset first, so an early return or an exception below is reported as a failed
                // transfer by the completion handler.
                _guardo = false;
                if (workerTranferir.CancellationPending)
                    return;
                // Progress bar text must be set on the UI thread, so it is marshalled through
                // Invoke.
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando ...";
                }
                ));

                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // If reconnecting also fails, the handler leaves with _guardo still false and the
                // user sees the failure message.
                if (_session == null || !_session.IsConnected)
                    return;

                // The radio state is passed as the direction flag, true meaning pack-to-piece. The
                // quantity and rate are read from the spinners, which Deshabilitar has locked for
                // the duration of the transfer.
                _guardo = new AlmacenManagementXpo(_session).TranferirAlmacenMayoreoAMenudeo(_session, _productoMayoreo, _productoMenudeo, seCantTransferir.Value,
                    seTasaCambioMayoreo.Value, radioMayoreoMenudeo.Checked, this.comboSucursales.SelectedItem as SucursalXpo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se realizo la transferencia. Detalles:" + Environment.NewLine + ex.Message, "Notificación",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        private void workerTranferir_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Input is re-enabled before the outcome message is shown. The refresh afterwards
            // re-reads the stock quantities held by the two AlmacenXpo rows, updating the
            // available-quantity labels and the limits.
            Habilitar();
            if (_guardo)
            {
                MessageBox.Show("Transferencia completada satisfactoriamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ActualizarMayoreoMenudeo();
            }
            else
                MessageBox.Show("No se realizo la transferencia.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
            ActualizarMayoreoMenudeo();
        }

        /// <summary>
        /// The rate, the chosen product and the transfer quantity all feed the limits and the
        /// total, so each change re-runs the full refresh.
        /// </summary>
        private void seTasaCambioMayoreo_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarMayoreoMenudeo();
        }

        private void beProductoMayoreo_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarMayoreoMenudeo();
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Switching direction changes the captions, the tooltips and which side's stock limits the
        /// quantity, so the form is refreshed.
        /// </summary>
        private void radioMayoreoMenudeo_CheckedChanged(object sender, EventArgs e)
        {
            ActualizarMayoreoMenudeo();
        }

        private void radioMenudeoMayoreo_CheckedChanged(object sender, EventArgs e)
        {
            ActualizarMayoreoMenudeo();
        }

        private void seCantTransferir_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarMayoreoMenudeo();
        }
 
    }
}
