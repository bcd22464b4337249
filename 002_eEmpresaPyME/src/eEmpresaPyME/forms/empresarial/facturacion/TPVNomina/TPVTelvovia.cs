/*
 * A point-of-sale window that doubles as a payroll editor for one employee, depending on
 * IsNominaOwner. Product, client, discount and withholding-menu events all end in
 * ReajustarCuentas, so the totals are recomputed after every change. The basket lives in
 * cestaProductos, which is re-read from the product grid. Finishing in payroll mode writes the
 * entries in _listaPerDecAplicada into the selected employee's collection inside the shared
 * _session, then hides the form with OK. Finishing in sale mode checks the payment and starts
 * workerTPV in the background, timed by a stopwatch and timerTPV.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using MySql.Data.MySqlClient;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using eEmpresaPyMEPerformance;
using eEmpresaPyMEPerformance.utilsStandalone;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;
using NominaKernel.entities.orm;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina {
    /// <summary>
    /// Ventana de TPV Sin negocios
    /// </summary>
    public partial class TPVTelvovia : DevExpress.XtraEditors.XtraForm, eEmpresaPyMEPerformance.utilsStandalone.IStandalone, NominaKernel.ITPN<pymeClient.DortaVan.Envios>{

        #region Controles

        /// <summary>
        /// Root layout control that hosts every editor, grid and menu declared below.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutPrincipal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutContenedor;
        private DevExpress.XtraEditors.ComboBoxEdit comboProductos;
        private DevExpress.XtraEditors.ComboBoxEdit comboClientes;
        private DevExpress.XtraLayout.LayoutControlGroup layoutDatosCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutCliente;
        private DevExpress.XtraEditors.TextEdit txtDireccionCliente;
        private DevExpress.XtraEditors.TextEdit txtTelefonosCliente;
        private DevExpress.XtraEditors.TextEdit txtCorreoCliente;
        private DevExpress.XtraEditors.TextEdit txtRazonSocial;
        private DevExpress.XtraEditors.TextEdit txtRfcCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutRfcClinte;
        private DevExpress.XtraLayout.LayoutControlItem layoutRazonSocial;
        private DevExpress.XtraLayout.LayoutControlItem layoutEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutTelefonos;
        private DevExpress.XtraLayout.LayoutControlItem layoutDireccion;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        /// <summary>
        /// Delivery time editor, paired with dateFechaEntrega for the delivery moment of the sale.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeHoraEntrega;
        private DevExpress.XtraEditors.DateEdit dateFechaEntrega;
        private DevExpress.XtraEditors.CheckEdit checkDesGeneral;
        private DevExpress.XtraEditors.CheckEdit checkDesProducto;
        private DevExpress.XtraEditors.SpinEdit spinDesGeneral;
        private DevExpress.XtraEditors.TextEdit txtCambio;
        private DevExpress.XtraEditors.TextEdit txtPago;
        private DevExpress.XtraEditors.TextEdit txtAnticipo;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.TextEdit txtISH;
        private DevExpress.XtraEditors.TextEdit txtIVA;
        private DevExpress.XtraEditors.TextEdit txtSubtotal;
        private DevExpress.XtraEditors.TextEdit txtDescuento;
        private DevExpress.XtraEditors.TextEdit txtImporte;
        private DevExpress.XtraGrid.GridControl gridProductos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProductos;
        private DevExpress.XtraLayout.LayoutControlItem layoutCambio;
        private DevExpress.XtraEditors.TextEdit txtRetDosMillar;
        private DevExpress.XtraEditors.TextEdit txtRetISR;
        private DevExpress.XtraEditors.TextEdit txtRetIVA;
        private DevExpress.XtraEditors.TextEdit txtRetCincoMillar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.CheckEdit checkLeyendaAlPie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.MemoExEdit memoLeyendaPie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraEditors.ComboBoxEdit comboFormaPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutFormaPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutMetodoPago;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnTerminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraGrid.Columns.GridColumn colOpciones;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteTotal;
        /// <summary>
        /// Background workers used to load clients and products off the UI thread; the combos they
        /// fill are cleared and disabled in btnRecargarDatos_Click before LoadComponents runs.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerClientes;
        private System.ComponentModel.BackgroundWorker workerProductos;
        /// <summary>
        /// Button editor shown in the options column of each product row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemOpcionesFila;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinCantidad;
        private System.Windows.Forms.MenuStrip menuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recargarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preliminarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem terminarVentaToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutMenuPrincipal;
        /// <summary>
        /// Toggle that is kept opposite to remisiónToolStripMenuItem by
        /// menuFacuracionSinRetenciones_Click; the withholding menu handlers also set it to
        /// checked.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuFacuracionSinRetenciones;
        private System.Windows.Forms.ToolStripMenuItem ClientesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buscarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ProductosYServiciosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buscarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem expedirVersionCompletaToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        /// <summary>
        /// Remission option, checked exactly when menuFacuracionSinRetenciones is unchecked after a
        /// click on that item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem remisiónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retIVAEISRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soloRetIVAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retISRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ret2MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ret5MToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txtAmortizacion;
        /// <summary>
        /// Shows the negative-discount message next to spinDesGeneral in both of its handlers.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lblDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Runs sale processing; btnTerminar_Click starts it only when it is not already busy,
        /// because RunWorkerAsync throws on a busy worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerTPV;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutProgressTPV;
        /// <summary>
        /// Enabled together with the stopwatch when a sale starts, so both measure the same
        /// operation.
        /// </summary>
        private System.Windows.Forms.Timer timerTPV;
        private DevExpress.XtraLayout.TabbedControlGroup tcgGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutProductos;
        private DevExpress.XtraLayout.LayoutControlItem layoutArticulosServicio;
        private DevExpress.XtraLayout.LayoutControlItem layoutImporte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutDescuento;
        private DevExpress.XtraLayout.LayoutControlItem layoutSubtotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutIVA;
        private DevExpress.XtraLayout.LayoutControlItem layoutISH;
        private DevExpress.XtraLayout.LayoutControlItem layoutTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutAnticipo;
        private DevExpress.XtraLayout.LayoutControlItem layoutPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutFechaEntrega;
        private DevExpress.XtraLayout.LayoutControlItem layoutHoraEntrega;
        private DevExpress.XtraLayout.LayoutControlItem layoutTxtRetIVA;
        private DevExpress.XtraLayout.LayoutControlItem layoutTxtRetISR;
        private DevExpress.XtraLayout.LayoutControlItem layoutTxtRetDosMillar;
        private DevExpress.XtraLayout.LayoutControlItem layoutTxtRetCincoMillar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutAmortizacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutNomina;
        private DevExpress.XtraGrid.GridControl gridPercepcionesDeducciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPercepcionesDeducciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCategoria;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Categoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConcepto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImporteGravado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImporteExento;
        private DevExpress.XtraEditors.ComboBoxEdit comboPercepcionesDeducciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutPercepcionesDeducciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutGridPercepcionesDeducciones;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtDepartamento;
        private DevExpress.XtraEditors.TextEdit txtPuesto;
        private DevExpress.XtraEditors.SpinEdit spinDiasPagados;
        private DevExpress.XtraEditors.DateEdit dateFechaFinalPago;
        private DevExpress.XtraEditors.DateEdit dateFechaInicialPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutFechaInicialPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutFechaFinalPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutDiasPagados;
        private DevExpress.XtraLayout.LayoutControlItem layoutPuesto;
        private DevExpress.XtraLayout.LayoutControlItem layoutDepartamento;
        private DevExpress.XtraEditors.TextEdit txtClabe;
        private DevExpress.XtraEditors.ComboBoxEdit comboPeriocidadPago;
        private DevExpress.XtraEditors.ComboBoxEdit comboTipoJornada;
        private DevExpress.XtraLayout.LayoutControlItem layoutTipoJornada;
        private DevExpress.XtraLayout.LayoutControlItem layoutPeriocidadPago;
        private DevExpress.XtraEditors.ComboBoxEdit comboTipoContrato;
        private DevExpress.XtraLayout.LayoutControlItem layoutTipoContrato;
        private DevExpress.XtraEditors.TextEdit txtTotalExentoDeducciones;
        private DevExpress.XtraEditors.TextEdit txtTotalExentoPercepciones;
        private DevExpress.XtraEditors.TextEdit txtTotalGravadoDeducciones;
        private DevExpress.XtraEditors.TextEdit txtTotalGravadoPercepciones;
        private DevExpress.XtraEditors.TextEdit txtSalarioDiarioIntegrado;
        private DevExpress.XtraEditors.TextEdit txtSalarioBaseConAport;
        private DevExpress.XtraLayout.LayoutControlGroup layoutDeducciones;
        private DevExpress.XtraLayout.TabbedControlGroup tcgHorasExtra;
        private DevExpress.XtraEditors.SpinEdit spinHorasExtraDobles;
        private DevExpress.XtraEditors.SpinEdit spinDiasExtraDobles;
        private DevExpress.XtraEditors.TextEdit txtDescuentoIncapacidad;
        private DevExpress.XtraEditors.ComboBoxEdit comboTipoIncapacidad;
        private DevExpress.XtraEditors.SpinEdit spinDiasIncapacidad;
        private DevExpress.XtraEditors.SimpleButton btnAgregarDeduccionPercepcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutDiasIncapacidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutTipoIncapacidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutDescuentoIncapacidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImporte;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraEditors.SpinEdit spinHorasExtraTriples;
        private DevExpress.XtraEditors.SpinEdit spinDiasExtraTriples;
        private DevExpress.XtraLayout.LayoutControlItem layoutDiasExtraDobles;
        private DevExpress.XtraLayout.LayoutControlItem layoutHorasExtraDobles;
        private DevExpress.XtraLayout.LayoutControlItem layoutImportePagadoHorasExtraDobles;
        private DevExpress.XtraLayout.LayoutControlItem layoutDiasExtraTriples;
        private DevExpress.XtraLayout.LayoutControlItem layoutHorasExtraTriples;
        private DevExpress.XtraLayout.LayoutControlGroup layoutPercepciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutSalarioBase;
        private DevExpress.XtraLayout.LayoutControlItem layoutTotalGravadoDeducciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutTotalExentoDeducciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutTotalGravadoPercepciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutSalarioDiarioIntegrado;
        private DevExpress.XtraLayout.LayoutControlItem layoutTotalExentoPercepciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutCLABE;
        private DevExpress.XtraLayout.LayoutControlItem layoutImportePagadoHorasExtraTriples;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.RadioGroup radioTipoComprobante;
        private DevExpress.XtraLayout.LayoutControlItem layoutTipoComprobante;
        private DevExpress.XtraEditors.LabelControl lblTimeOperation;
        private DevExpress.XtraLayout.LayoutControlItem layoutLblTimeOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeseImporteIsr;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeseImporteGraIsr;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeseImporteExeIsr;
        private DevExpress.XtraEditors.DateEdit dteFechaPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton sbAgregarHorasExtra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SpinEdit spinImportePagadoHorasExtraDobles;
        private DevExpress.XtraEditors.SpinEdit spinImportePagadoHorasExtraTriples;
        private DevExpress.XtraEditors.SimpleButton sbAgregarHorasExtra2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton sbQuitarIncapacidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Checked combo, so several payment methods can be marked at once, unlike the
        /// single-choice comboFormaPago.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit comboMetodoPago;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

        #endregion

        #region BusinessVariables

        /// <summary>
        /// Cliente al que se le realizara la venta
        /// </summary>
        eEmpresaPyME.entities.XpoDB.ClienteXpo _clienteXpoSeleccionado;

        /// <summary>
        /// Impuesto que se utiliza de retencion de ISR
        /// </summary>
        eEmpresaPyME.entities.XpoDB.ImpuestoXpo impuestoRetencionISR;

        /// <summary>
        /// Remision de la cual se realizara la factura
        /// </summary>
        eEmpresaPyME.entities.XpoDB.RemisionXpo _remisionToFactura;

        /// <summary>
        /// Fecha actual del servidor para emitir el comprobante
        /// </summary>
        DateTime _fechaServidorTorriVia;

        /// <summary>
        /// Holds an ItemXpo, the same entity type as the products offered in comboProductos.
        /// </summary>
        eEmpresaPyME.entities.XpoDB.ItemXpo almacenSeleccionado;

        /// <summary>
        /// Lista que combinada que se utiliza para guardar las percepciones y deducciones
        /// </summary>
        List<NominaKernel.entities.orm.PercepcionDeduccion> _listaPercepcionesDeducciones;

        /// <summary>
        /// Id del comprobante, este id se obtiene después de insertar con exito el comprobante
        /// en caso de que el comprobante sea de tipo Nomina o Anticipo
        /// </summary>
        private long _idComprobante;

        /// <summary>
        /// Tasa de IVA configurada en sesión
        /// </summary>
        decimal tasaIVA;

        /// <summary>
        /// Payment amount entered for the sale; in sale mode a zero value with a positive Total
        /// stops btnTerminar_Click with an exception.
        /// </summary>
        decimal pago;

        /// <summary>
        /// Desde Nomina se obtiene el descuento
        /// </summary>
        decimal descNomina;

        #endregion

        #region Empleado

        /// <summary>
        /// Empleado seleccionado
        /// </summary>
        NominaKernel.entities.orm.Empleado empleadoSeleccionado;

        #endregion


        #region  Global BussinesVariables

        /// <summary>
        /// Session del XPO
        /// </summary>
        ExplicitUnitOfWork _session;

        /// <summary>
        /// Sucursal de la venta
        /// </summary>
        SucursalXpo _sucSel;

        /// <summary>
        /// Empresa Logeada
        /// </summary>
        EmpresaXpo _emp;

        /// <summary>
        /// Usuario Logeado
        /// </summary>
        UsuarioXpo _usuLogeado;

        /// <summary>
        /// Leyenda de enviar en le ticket
        /// </summary>
        string _leyendaTPV;

        #endregion

        #region  Start Events

        /// <summary>
        /// Evento
        /// Agrega el producto a la cesta de productos
        /// </summary>
        /// <param name="sender">Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e">Parametros del evento</param>
        private void btnAgregar_Click(object sender, EventArgs e) {

            // The as-cast turns any edit value that is not an ItemXpo, such as free text, into
            // null, and that null is passed straight to AgregarProductoCesta. Focus goes back to
            // the combo so the next product can be chosen without the mouse.
            AgregarProductoCesta(comboProductos.EditValue as ItemXpo);
            comboProductos.Focus();
        }

        /// <summary>
        /// Evento
        /// Cuando se modifico el valor del descuento del producto
        /// </summary>
        /// <param name="sender"> Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e"> Parametros del evento</param>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {

            // Grid edits such as a changed quantity are made on the grid's bound list, so that
            // list is read back into cestaProductos before the totals are recomputed. The cast
            // throws InvalidCastException if the grid is bound to anything other than a List of
            // ProductovendidoAux.
            cestaProductos = (List<ProductovendidoAux>)gridProductos.DataSource;
            ReajustarCuentas();

        }

        /// <summary>
        /// Evento 
        /// Reajusta CONCEPTO los montos de la venta
        /// </summary>
        /// <param name="sender"> Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e"> Parametros del evento</param>
        private void checkDesGeneral_CheckedChanged(object sender, EventArgs e) {

            // Turning the general discount on or off changes every derived amount, so the whole
            // sale is recalculated rather than one field.
            ReajustarCuentas();
        }

        /// <summary>
        /// Evento 
        /// Reajusta CONCEPTO los montos de la venta
        /// </summary>
        /// <param name="sender"> Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e"> Parametros del evento</param>
        private void spinDesGeneral_ValueChanged(object sender, EventArgs e) {

            // Zero is accepted and recalculates normally. A negative value is flagged, reset to 0
            // and refocused, so the totals are never computed from a negative general discount.
            if (spinDesGeneral.Value >= 0)
                ReajustarCuentas();
            else {

                errorProvider.SetError(spinDesGeneral, "El descuento no puede ser una cantidad negativa");
                spinDesGeneral.Value = 0;
                spinDesGeneral.Focus();

            }
        }

        /// <summary>
        /// Evento 
        /// Al salir del campo de descuento
        /// Reajusta CONCEPTO los montos de la venta
        /// </summary>
        /// <param name="sender"> Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e"> Parametros del evento</param>
        private void spinDesGeneral_Leave(object sender, EventArgs e) {

            // Runs the same check when the field loses focus, so the totals match the last value
            // typed even if no value-change event was handled for it.
            if (spinDesGeneral.Value >= 0)
                ReajustarCuentas();
            else {

                errorProvider.SetError(spinDesGeneral, "El descuento no puede ser una cantidad negativa");
                spinDesGeneral.Value = 0;
                spinDesGeneral.Focus();

            }
        }

        /// <summary>
        /// Evento
        /// Accion para volver a cargar los Datos
        /// </summary>
        /// <param name="sender"> Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e">Parametros del Evento</param>
        private void btnRecargarDatos_Click(object sender, EventArgs e) {

            // Both combos are emptied and disabled before reloading, so the user cannot pick a
            // client or product from the old lists while LoadComponents works; nothing in this
            // handler enables them again.
            comboClientes.Properties.Items.Clear();
            comboClientes.Enabled = false;

            comboProductos.Properties.Items.Clear();
            comboProductos.Enabled = false;

            // Reloads clients, employees and products.
            LoadComponents();
        }

        /// <summary>
        /// Evento
        /// Accion para cancelar la venta
        /// </summary>
        /// <param name="sender">Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e"> Parametros del Evento</param>
        private void btnCancelar_Click(object sender, EventArgs e) {

            // In payroll mode there is no confirmation. The form is hidden, not closed, with
            // DialogResult Cancel, so the owner decides what happens to the instance. In sale mode
            // the form is reset only after a Yes in the WPF message box.
            if (IsNominaOwner) {
                DialogResult=System.Windows.Forms.DialogResult.Cancel;
                Hide();
            }else if (System.Windows.MessageBox.Show("¿Desea cancelar esta venta?", "Aviso", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
                CleanComponentsForm();

        }

        /// <summary>
        /// Evento 
        /// Reajusta las cuentas de la venta
        /// Actualiza las percepciones y deducciones del empleado o procesa la venta
        /// </summary>
        /// <param name="sender">Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e">Parametros del Evento</param>
        private void btnTerminar_Click(object sender, EventArgs e) {

            // Totals are recomputed first, so both IsValidForStored and the payment check below
            // see current amounts, not the values from the last edit.
            ReajustarCuentas();

            // When validation fails nothing is written and no background work starts.
            if (!IsValidForStored())
                return;

            if (IsNominaOwner) {

                // The footer legend is stored trimmed, so leading or trailing whitespace typed in
                // the memo never reaches _leyendaTPV.
                _leyendaTPV = memoLeyendaPie.Text.Trim();

                // Snapshot of the employee's current assignments into a List so Find can be used.
                // New entries added in the loop are not in this snapshot, so two applied entries
                // with the same key and kind each create their own new assignment.
                List<NominaKernel.entities.orm.EmpleadoPercepcionDeduccion> _listaPerDec = empleadoSeleccionado.EmpleadoPercepcionDeduccion.Cast<NominaKernel.entities.orm.EmpleadoPercepcionDeduccion>().ToList();

                foreach (NominaKernel.entities.orm.EmpleadoPercepcionDeduccionAplicada pda in _listaPerDecAplicada) {

                    // A match needs the same key, ignoring case, and the same percepción/deducción
                    // kind. For example, an applied percepción "p001" matches an existing
                    // percepción "P001", but not a deducción "P001".
                    NominaKernel.entities.orm.EmpleadoPercepcionDeduccion pedNomina = _listaPerDec.Find(x => x.PercepcionDeduccion.Clave.ToUpper().Equals(pda.ClavePatron.ToUpper()) && x.PercepcionDeduccion.IsPercepcion == pda.IsPercepcion);

                    if (pedNomina == null) {

                        // The new assignment is created in _session, the same unit of work that
                        // owns the employee, so it is saved or discarded together with the
                        // employee. CantidadBase starts at 0, and the ISR, LFT and IMSS taxable
                        // and exempt amounts are copied from the applied entry. The catalog entry
                        // is loaded by its id from the same session.
                        NominaKernel.entities.orm.EmpleadoPercepcionDeduccion pedNomNuevo = new NominaKernel.entities.orm.EmpleadoPercepcionDeduccion(_session) {

                            CantidadBase = 0,
                            IsEliminado = false,
                            IsFijo = pda.IsFijo,
                            Importe = pda.Importe,
                            ImporteGravadoIsr = pda.ImporteGravadoIsr,
                            ImporteGravadoLft = pda.ImporteGravadoLft,
                            ImporteGravadoImss = pda.ImporteGravadoImss,
                            ImporteExcentoLft = pda.ImporteExcentoLft,
                            ImporteExcentoIsr = pda.ImporteExcentoIsr,
                            ImporteExcentoImss = pda.ImporteExcentoImss,
                            TasaBase = pda.TasaBase,
                            PercepcionDeduccion = _session.GetObjectByKey<NominaKernel.entities.orm.PercepcionDeduccion>(pda.IdPercepcionDeduccion)

                        };

                        // Adding to the collection only attaches the object; no commit is made in
                        // this method, so saving is left to whoever owns the session.
                        empleadoSeleccionado.EmpleadoPercepcionDeduccion.Add(pedNomNuevo);
                    }
                    else {
                        // For an existing assignment only the description, the ISR taxable and
                        // exempt amounts and Importe are updated; LFT and IMSS amounts, IsFijo and
                        // TasaBase keep their previous values. The description is written onto the
                        // shared PercepcionDeduccion object, so it shows through every assignment
                        // that references that catalog entry.
                        pedNomina.PercepcionDeduccion.Descripcion = pda.Descripcion;
                        pedNomina.ImporteGravadoIsr = pda.ImporteGravadoIsr;
                        pedNomina.ImporteExcentoIsr = pda.ImporteExcentoIsr;
                        pedNomina.Importe = pda.Importe;
                    }

                }

                // OK tells the owning payroll form that the employee's entries were updated; Hide
                // keeps the instance alive for the caller.
                DialogResult = DialogResult.OK;
                Hide();
            }
            else {


                // A sale with a positive total needs a nonzero payment. For example, Total 150
                // with pago 0 throws "Se debe ingresar el pago de" followed by 150 in the current
                // culture's currency format; a total of 0 lets a zero payment through. The
                // exception leaves the click handler instead of showing a message.
                if (pago == 0 && Total > 0 && !IsNominaOwner)
                    throw new Exception(string.Format("Se debe ingresar el pago de {0}", Total.ToString("C")));

                // Guards against a second start while a sale is still processing. A fresh
                // stopwatch is created on each start, so elapsed time is never carried over from
                // an earlier sale; stopping the stopwatch and timer does not happen in this
                // method.
                if (!workerTPV.IsBusy)
                {
                    watch = new System.Diagnostics.Stopwatch();
                    timerTPV.Enabled = true;
                    watch.Start();
                    workerTPV.RunWorkerAsync();
                }
                else
                    System.Windows.MessageBox.Show("Se esta procesando una venta, por favor espere.", "Informacion", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }


        }

        /// <summary>
        /// Evento que es llamado cuando el click habilitado para este evento se llamó
        /// Este evento manda a llamar la forma de FBuscarEmpleado para seleccionar un Empleado
        /// </summary>
        /// <param name="sender">Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e">Parametros del Evento</param>
        private void buscarToolStripMenuItem_Click(object sender, EventArgs e) {

            // The search form shares _session, so the employee it returns lives in the same unit
            // of work that btnTerminar_Click later adds assignments to.
            FBuscarEmpleado buscarEmpleado = new FBuscarEmpleado(_session);
            buscarEmpleado.ShowDialog();

            // Closing the search without a choice leaves EmpleadoSel null, and the current
            // selection is kept.
            if (buscarEmpleado.EmpleadoSel != null)
                SeleccionarEmpleado(buscarEmpleado.EmpleadoSel);
        }

        /// <summary>
        /// Builds the preliminary document from the current state of the form.
        /// </summary>
        private void preliminarToolStripMenuItem_Click(object sender, EventArgs e){
            GeneraPrelimiar();
        }

        /// <summary>
        /// Delegates to the button handler, so the menu entry and the button behave the same,
        /// including the payroll-mode shortcut.
        /// </summary>
        private void cancelarToolStripMenuItem_Click(object sender, EventArgs e){
            btnCancelar_Click(sender, e);
        }

        /// <summary>
        /// Same reload path as the button, including clearing and disabling both combos.
        /// </summary>
        private void recargarToolStripMenuItem_Click(object sender, EventArgs e){
            btnRecargarDatos_Click(sender, e);
        }

        /// <summary>
        /// Registration also shares _session, so a newly registered employee is visible to the
        /// reload that follows a successful registration.
        /// </summary>
        private void registrarToolStripMenuItem_Click(object sender, EventArgs e){
            NominaKernel.formas.Nomina.RegistrarEmpleado registrarEmpleado = new NominaKernel.formas.Nomina.RegistrarEmpleado(_session);
            // The employee just registered is offered in the employee combo from then on.
            if (registrarEmpleado.ShowDialog() == DialogResult.OK)
                LoadComponents();
        }

        /// <summary>
        /// The item search shares _session; only a non-null selected item reaches the basket, so
        /// closing the search without a choice adds nothing.
        /// </summary>
        private void buscarToolStripMenuItem1_Click(object sender, EventArgs e){
            eEmpresaPyME.forms.bodega.FBuscarItem buscarItem =new eEmpresaPyME.forms.bodega.FBuscarItem(_session);
            buscarItem.ShowDialog();
            if(buscarItem.ItemSel!=null)
                AgregarProductoCesta(buscarItem.ItemSel);
        }

        /// <summary>
        /// Enter on the client combo moves on to product entry, for keyboard-only flow.
        /// </summary>
        private void comboClientes_KeyUp(object sender, KeyEventArgs e){
            if(e.KeyCode == Keys.Return){
                comboProductos.Focus();
            }
        }

        /// <summary>
        /// Evento 
        /// Cuando el cliente es cambiado en el comboCliente se selecciona el cliente o el empleado
        /// </summary>
        /// <param name="sender">Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e">Parametros del Evento</param>
        private void comboClientes_SelectedIndexChanged(object sender, EventArgs e) {
            // The combo can hold either clients or employees. Each as-cast yields null for the
            // other kind, so both selection methods run on every change, one of them with null.
            SeleccionarCliente(comboClientes.SelectedItem as ClienteXpo);
            SeleccionarEmpleado(comboClientes.SelectedItem as NominaKernel.entities.orm.Empleado);
        }

        /// <summary>
        /// Evento 
        /// Al presionar Enter en el comboProducto-->>* se traslada al grid *<<--
        /// </summary>
        /// <param name="sender">Objeto que fue llamado cuando este Evento fue ejecutado</param>
        /// <param name="e">Parametros del Evento</param>
        private void comboProductos_KeyUp(object sender, KeyEventArgs e) {

            // Only Enter adds a product; other keys leave the basket untouched.
            if (e.KeyCode != Keys.Return)
                return;

            // Unlike btnAgregar_Click, which reads EditValue, this reads SelectedItem, so text
            // that does not match a listed item gives null and is ignored below.
            ItemXpo item = comboProductos.SelectedItem as ItemXpo;

            if (item == null)
                return;

            AgregarProductoCesta(item);
        }

        /// <summary>
        /// The amount label becomes "Estimacion:" whether the option is being checked or unchecked.
        /// </summary>
        private void ret2MToolStripMenuItem_Click(object sender, EventArgs e) {
            layoutImporte.Text = "Estimacion:";

            // Checking shows the withholding and amortization fields and checks
            // menuFacuracionSinRetenciones. Setting Checked from code raises CheckedChanged, not
            // Click, so menuFacuracionSinRetenciones_Click does not run: remisión keeps its state
            // and cargaTipoVenta is not called.
            if (ret2MToolStripMenuItem.Checked) {

                layoutTxtRetDosMillar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutAmortizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                menuFacuracionSinRetenciones.Checked = true;

            }
            else {
                // Unchecking hides both this withholding field and the amortization field.
                layoutTxtRetDosMillar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutAmortizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Recalculation runs after visibility changes in both branches, so the totals follow
            // the new withholding choice.
            ReajustarCuentas();
        }

        /// <summary>
        /// Same pattern as ret2MToolStripMenuItem_Click, but for the cinco millar field; the label
        /// again becomes "Estimacion:".
        /// </summary>
        private void ret5MToolStripMenuItem_Click(object sender, EventArgs e) {
            layoutImporte.Text = "Estimacion:";

            if (ret5MToolStripMenuItem.Checked) {

                layoutTxtRetCincoMillar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutAmortizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                menuFacuracionSinRetenciones.Checked = true;

            }
            else {
                // Unchecking hides this withholding field and the amortization field.
                layoutTxtRetCincoMillar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutAmortizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
            ReajustarCuentas();
        }

        /// <summary>
        /// The IVA-and-ISR, IVA-only and ISR-only options are kept mutually exclusive: checking one
        /// unchecks the other two. Unchecking it leaves all three unchecked.
        /// </summary>
        private void retIVAEISRToolStripMenuItem_Click(object sender, EventArgs e) {
            layoutImporte.Text = "Importe:";

            if (retIVAEISRToolStripMenuItem.Checked) {
                menuFacuracionSinRetenciones.Checked = true;
                soloRetIVAToolStripMenuItem.Checked = false;
                retISRToolStripMenuItem.Checked = false;
            }
            ReajustarCuentas();
        }

        /// <summary>
        /// Same exclusivity rule as retIVAEISRToolStripMenuItem_Click, seen from the IVA-only
        /// option.
        /// </summary>
        private void soloRetIVAToolStripMenuItem_Click(object sender, EventArgs e) {
            layoutImporte.Text = "Importe:";

            if (soloRetIVAToolStripMenuItem.Checked) {
                menuFacuracionSinRetenciones.Checked = true;
                retIVAEISRToolStripMenuItem.Checked = false;
                retISRToolStripMenuItem.Checked = false;
            }
            ReajustarCuentas();
        }
        /// <summary>
        /// Same exclusivity rule, seen from the ISR-only option; the amount label goes back to
        /// "Importe:" in all three handlers.
        /// </summary>
        private void retISRToolStripMenuItem_Click(object sender, EventArgs e) {
            layoutImporte.Text = "Importe:";

            if (retISRToolStripMenuItem.Checked) {
                menuFacuracionSinRetenciones.Checked = true;
                retIVAEISRToolStripMenuItem.Checked = false;
                soloRetIVAToolStripMenuItem.Checked = false;
            }
            ReajustarCuentas();
        }

        private void menuFacuracionSinRetenciones_Click(object sender, EventArgs e){
            
            // Keeps remisión as the exact opposite of menuFacuracionSinRetenciones after each
            // click on this item.
            if (menuFacuracionSinRetenciones.Checked)
                remisiónToolStripMenuItem.Checked=false;
            else
                remisiónToolStripMenuItem.Checked = true;
            // Totals are recomputed before cargaTipoVenta runs, so the sale type is loaded with
            // amounts that already match the new invoice/remission choice.
            ReajustarCuentas();
            cargaTipoVenta();
        }
        #endregion
    }
}
