/*
 * Loads a chosen employee into the payroll screen, keeps a cart of at most one tax-free service,
 * recalculates the retained-tax and subsidy rows, and previews, prints or mails CFDI documents.
 * The members share form state: empleadoSeleccionado, the working list _listaPerDecAplicada,
 * cestaProductos, the XPO _session, _emp and NominaImprimir. SeleccionarEmpleado fills the working
 * list that RecalculaIsr and GeneraPrelimiar later read, and AgregarProductoCesta fills the cart
 * that GeneraPrelimiar requires. Most control writes in SeleccionarEmpleado go through
 * Control.Invoke, so it can run off the UI thread. After the list or the cart changes,
 * ReajustarCuentas is called so the totals follow.
 */
using System;
using eEmpresaPyMEPerformance.utilsStandalone;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using static eEmpresaPyME.utils.Auxiliares;
using DevExpress.XtraBars;
using pymeClient.utils;
using DevExpress.XtraReports.UI;
using System.Resources;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NominaKernel.entities.orm;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using eEmpresaPyME.utils.mysqldb;
using NominaKernel;
using pymeClient.DortaVan;
using XtraMessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    public partial class TPVTelvovia : DevExpress.XtraEditors.XtraForm, IStandalone, ITPN<Envios>
    {
        #region Métodos sincronización ITPN
        /// <summary>
        /// Replaces the working list of applied perceptions and deductions with fresh copies built
        /// from the employee's configured items, then mirrors the employee's data into the form's
        /// controls; a null employee leaves everything as it was.
        /// </summary>
        private void SeleccionarEmpleado(Empleado empleado)
        {
            if (empleado == null) return;
            // The list is cleared before anything else, so items from a previously selected
            // employee never mix with the new ones.
            _listaPerDecAplicada.Clear();
            empleadoSeleccionado = empleado;
            // When the form does not own the payroll, pending work in the shared session is rolled
            // back and the employee and its item collection are reloaded, so the copies below use
            // stored values rather than unsaved edits.
            if (!IsNominaOwner)
            {
                _session.RollbackTransaction();
                empleadoSeleccionado.Reload();
                if (empleadoSeleccionado.EmpleadoPercepcionDeduccion != null) empleadoSeleccionado.EmpleadoPercepcionDeduccion.Reload();
            }
            // Control.Invoke runs synchronously, so this local already holds the computed start
            // date when the next Invoke writes it into the start-date editor.
            var fechaInicialPago = DateTime.Now;
            dateFechaFinalPago.Invoke(new Action(() =>
            {
                // The start date is the end date minus the employee's working days; an end date of
                // the 15th with 7 working days gives the 8th, at the same time of day.
                fechaInicialPago =this.dateFechaFinalPago.DateTime.AddDays(-empleadoSeleccionado.NoDiasLaborales);
            }));
            dateFechaInicialPago.Invoke(new Action(() =>
            {
                this.dateFechaInicialPago.DateTime = fechaInicialPago;
            }));

            this.txtRfcCliente.Invoke(new Action(() =>
            {
                this.txtRfcCliente.Text = empleadoSeleccionado.RFC;
            }));
            this.txtRazonSocial.Invoke(new Action(() =>
            {
                this.txtRazonSocial.Text = empleadoSeleccionado.RazonSocial;
            }));
            this.txtDireccionCliente.Invoke(new Action(() =>
            {
                this.txtDireccionCliente.Text = empleadoSeleccionado.Direccion.ToString();
            }));
            this.txtCorreoCliente.Invoke(new Action(() =>
            {
                this.txtCorreoCliente.Text = empleadoSeleccionado.CorreoElectronico;
            }));
            this.txtTelefonosCliente.Invoke(new Action(() =>
            {
                // The box is emptied and phones are appended to it, each followed by a
                // space, and the trailing space is trimmed afterwards; with only a home and a
                // mobile number the result is "home mobile".
                this.txtTelefonosCliente.Text = string.Empty;
                if (!string.IsNullOrEmpty(empleadoSeleccionado.TelefonoCasa)) this.txtTelefonosCliente.Text += (empleadoSeleccionado.TelefonoCasa + " ");
                if (!string.IsNullOrEmpty(empleadoSeleccionado.TelefonoCelular)) this.txtTelefonosCliente.Text += (empleadoSeleccionado.TelefonoCelular + " ");
                if (!string.IsNullOrEmpty(empleadoSeleccionado.TelefonoOtro)) this.txtTelefonosCliente.Text += (empleadoSeleccionado.TelefonoOtro + " ");
                this.txtTelefonosCliente.Text = this.txtTelefonosCliente.Text.Trim();
            }));
            txtDepartamento.Invoke(new Action(() =>
            {
                if (empleadoSeleccionado.Departamento != null) this.txtDepartamento.Text = empleadoSeleccionado.Departamento.Nombre;
            }));
            txtPuesto.Invoke(new Action(() =>
            {
                if (empleadoSeleccionado.Puesto != null) this.txtPuesto.Text = empleadoSeleccionado.Puesto.Descripcion;
            }));
            comboClientes.Invoke(new Action(() =>
            {
                // Matching is done on IdPersona rather than on object identity, because the combo
                // may hold different instances of the same employee; the loop stops at the first
                // match and leaves the selection unchanged if none is found.
                foreach (var item in comboClientes.Properties.Items)
                {
                    var em = (Empleado)item;
                    if (em!=null)
                    {
                        if (empleadoSeleccionado!=null)
                        {
                            if (em.IdPersona==empleadoSeleccionado.IdPersona)
                            {

                                comboClientes.SelectedItem = em;
                                break;
                            }
                        }
                    }
                }
            }));
            this.comboTipoContrato.Invoke(new Action(() =>
            {
                this.comboTipoContrato.SelectedItem = empleadoSeleccionado.TipoContrato;
                
            }));
            this.comboTipoJornada.Invoke(new Action(() =>
            {
                this.comboTipoJornada.SelectedItem = empleadoSeleccionado.TipoJornada;

            }));
            this.comboPeriocidadPago.Invoke(new Action(() =>
            {
                this.comboPeriocidadPago.SelectedItem = empleadoSeleccionado.PeriocidadPago;

            }));
            this.txtSalarioBaseConAport.Invoke(new Action(() =>
            {
                this.txtSalarioBaseConAport.Text = empleadoSeleccionado.SalarioDiarioCotApor.ToString();

            }));
            this.txtSalarioDiarioIntegrado.Invoke(new Action(() =>
            {
                this.txtSalarioDiarioIntegrado.Text = empleadoSeleccionado.SalarioDiarioIntegrado.ToString(6);

            }));
            this.txtClabe.Invoke(new Action(() =>
            {
                this.txtClabe.Text = empleadoSeleccionado.CLABE.ToString();

            }));
            
            // Each non-obsolete configured item is reloaded and copied into a new applied record
            // in _session; only these copies go into the grid, so edits made on screen are not
            // written to the employee's configuration.
            foreach (var item in empleadoSeleccionado.EmpleadoPercepcionDeduccion.Cast<EmpleadoPercepcionDeduccion>())
            {
                if (item.PercepcionDeduccion.IsObsoleta) continue;
                item.Reload();
                var it = new EmpleadoPercepcionDeduccionAplicada(_session)
                {
                    Descripcion = item.PercepcionDeduccion.DescripcionSat,
                    IsEliminado = false,
                    TipoPercepcionDeduccion = item.PercepcionDeduccion.TipoPercepcionDeduccion,
                    IsPercepcion = item.PercepcionDeduccion.IsPercepcion,
                    TasaBase = item.TasaBase,
                    CantidadBase = item.CantidadBase,
                    ClavePatron = item.PercepcionDeduccion.Clave,
                    DescripcionPatron = item.PercepcionDeduccion.Descripcion,
                    DescripcionSAT = item.PercepcionDeduccion.Descripcion,
                    IdPercepcionDeduccion = item.PercepcionDeduccion.IdPercepcionDeduccion,
                    Importe = item.Importe,
                    ImporteExcentoImss = item.ImporteExcentoImss,
                    ImporteExcentoIsr = item.ImporteExcentoIsr,
                    ImporteExcentoLft = item.ImporteExcentoLft,
                    ImporteGravadoImss = item.ImporteGravadoImss,
                    ImporteGravadoIsr = item.ImporteGravadoIsr,
                    ImporteGravadoLft = item.ImporteGravadoLft,
                    IsFijo = item.IsFijo
                };
                _listaPerDecAplicada.Add(it);

            }
            // The grid is bound to the same list instance that RecalculaIsr and GeneraPrelimiar
            // later read, so changes made through the grid show up in those methods.
            gridPercepcionesDeducciones.Invoke(new Action(() =>
            {
                this.gridPercepcionesDeducciones.DataSource = _listaPerDecAplicada;
                gridViewPercepcionesDeducciones.RefreshData();
            }));
            // Totals are recomputed only after the list is complete and bound.
            ReajustarCuentas();
        }

        /// <summary>
        /// Returns now plus three days, moved one more day forward when that lands on a Sunday;
        /// called on a Thursday it returns Monday, and the time of day is kept.
        /// </summary>
        public DateTime CalculaFechaEntrega()
        {
            DateTime Hoy = DateTime.Now;
            int diasATranscurrir = 3;
            Hoy = Hoy.AddDays(diasATranscurrir);

            // DayOfWeek.ToString() returns the enum's English name, so the Sunday case is decided
            // by the first comparison.
            if (Hoy.DayOfWeek.ToString().ToUpper().Equals("SUNDAY") || Hoy.DayOfWeek.ToString().ToUpper().Equals("DOMINGO"))
            {
                Hoy = Hoy.AddDays(1);
            }

            return Hoy;
        }


        /// <summary>
        /// Returns the first positive VAT rate found in the cart, or 0 when the cart is empty or
        /// every item has rate 0; with rates 0, 16 and 8 in that order the result is 16.
        /// </summary>
        private decimal DetectaTasaIVA()
        {
            decimal ivaPorDefault = 0;
            foreach (ProductovendidoAux p in cestaProductos)
            {
                if (p.TasaIva > 0)           
                {
                    ivaPorDefault = p.TasaIva;
                    break;
                }                
            }
            return ivaPorDefault;
        }

        /// <summary>
        /// Reports true as soon as any cart item has a tax type name containing "ex" in any letter
        /// case; an empty cart gives false.
        /// </summary>
        private bool esExentaDeIVA()
        {
            bool productosExentosIVA = false;
            foreach (ProductovendidoAux p in cestaProductos)
            {          
                if (!string.IsNullOrEmpty(p.TipoImpuesto.Trim()) && p.TipoImpuesto.ToLower().Contains("ex"))
                {
                    productosExentosIVA = true;
                    break;
                }
            }
            return productosExentosIVA;
        }

        /// <summary>
        /// Adds a catalogue item to the cart and refreshes the grid and totals; the guards below
        /// stop with a warning and leave the cart unchanged.
        /// </summary>
        public void AgregarProductoCesta(ItemXpo almacen)
        {

            // While a delivery note is being converted into an invoice, the cart is locked.
            if( _remisionToFactura != null ) { 
                MessageBox.Show("Cuando se va a traspasar una remisión a factura no es posible agregar más productos.","Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
                
            if (almacen == null) return;

            // The cart holds at most one line: any existing line blocks the addition, so a second
            // click on the same service is refused too instead of raising its quantity.
            if (cestaProductos!=null && cestaProductos.Count > 0)
            {
                MessageBox.Show("SOLO UN SERVICIO POR NOMINA PUEDE SER AGREDADO.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Bloquear si el nuevo producto a incluir tiene IVA diferente de 0
            if ( almacen.Impuesto.Porcentaje > 0 )
            {
                MessageBox.Show("SOLO SERVICIOS SIN IVA PUEDEN SER AGREGADOS A LA NOMINA.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Bloquear si el ivaDefault es diferente de 0, el nuevo producto tiene IVA diferente de 0, y las dos tasas son diferentes, como proceder en facturación
            if (almacen.Impuesto.Porcentaje > 0 && DetectaTasaIVA() > 0 && DetectaTasaIVA() != almacen.Impuesto.Porcentaje)
            {
                MessageBox.Show("El producto no se puede agregar a la venta ya que tiene IVA con porcentaje diferente.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // By this point the cart is null or empty, so when the form owns the payroll a fresh
            // list simply replaces it.
            if (  cestaProductos  == null  || IsNominaOwner )
                cestaProductos = new List<ProductovendidoAux>();

            ProductovendidoAux prodAux = cestaProductos.FirstOrDefault(e => e.IdProducto == almacen.IdItem);

            if (prodAux != null)
            {
                prodAux.TotalProductos += 1;
            }
            else
            {
                prodAux = new ProductovendidoAux()
                {
                    TotalProductos = 1,
                    Nombre = almacen.Nombre,
                    Descripcion = (almacen.Nombre + " " + almacen.Descripcion).Trim(),
                    Codigo = almacen.Codigo,
                    PrecioUnitario = almacen.PrecioUnitario,
                    IsEliminado = false,
                    TipoItem = almacen.TipoItem,
                    TasaIva = almacen.Impuesto.Porcentaje,
                    Descuento = almacen.Descuento
                };
                // The amount is quantity times unit price; with quantity 1 and a price of 2500 the
                // amount is 2500.
                prodAux.Importe = prodAux.TotalProductos * prodAux.PrecioUnitario;
                if (almacen.UnidadMedida != null)
                    prodAux.UnidadMedida = almacen.UnidadMedida.Signo;
                // The unit-of-measure value written just above is replaced here, so every line
                // ends up with "servicio".
                prodAux.UnidadMedida = "servicio";
                prodAux.TipoImpuesto = almacen.Impuesto.Nombre;
                prodAux.TotalProductos = 1;
                prodAux.IdProducto = almacen.IdItem;
                prodAux.AplicaIsh = true;
                cestaProductos.Add(prodAux);
            }
            // A discount already set on the item turns on the per-product discount check box,
            // through Invoke like the other control writes.
            if (prodAux.Descuento > 0)
            {
                checkDesProducto.Invoke(new Action(() =>
                {
                    checkDesProducto.Checked = true;
                }));
            }

            this.gridProductos.DataSource = cestaProductos;

            this.gridProductos.RefreshDataSource();

            // The cart field is read back from the grid's DataSource, so the field and the grid
            // refer to the same list afterwards.
            cestaProductos = (List<ProductovendidoAux>)this.gridProductos.DataSource;

            ReajustarCuentas();

            // Clearing the product combo's selection leaves it ready for the next choice.
            this.comboProductos.SelectedIndex = -1;
        }

        /// <summary>
        /// Previews the payroll held in NominaImprimir from its stored XML and the company logo, if
        /// there is one, then clears NominaImprimir even when it was already null, so each stored
        /// payroll is previewed once.
        /// </summary>
        public void ImprimirNomina()
        {

            if (NominaImprimir != null)
            {
                // A company without an image gives a null logo to the CFDI processor.
                var logo = _emp.Imagen == null ? null : _emp.Imagen.ContentBytes;
                // The last boolean before the final null is false for printing and mailing and
                // true in GeneraPrelimiar; the option before it is the inverse of the short-print
                // setting.
                var cfdi = new DRATELIN.Process.CFDIProcess(
                 NominaImprimir.Xml.ContentBytes, logo, NominaImprimir.LeyendaFactura, false,
                 "", NominaImprimir.Estimacion, NominaImprimir.Amortizacion,
                 !EmpresaSingleton.Configuracion.NominaImpresionCorta, false,null);
                var report = new NominaKernel.utils.XrFacturaGralCfdi(cfdi);
                report.ShowPreviewDialog();
            }

            NominaImprimir = null;
        }

        /// <summary>
        /// Previews a stamped invoice from its XML, with the acknowledgement text passed as the
        /// fifth argument and its estimate and amortization values; a null invoice shows nothing.
        /// </summary>
        public void ImprimirVenta(FeCfdiXpo factura, RemisionXpo remision)
        {
            if (factura != null)
            {
                var logo = _emp.Imagen == null ? null : _emp.Imagen.ContentBytes;
                var cfdi = new DRATELIN.Process.CFDIProcess(factura.Xml.ContentBytes, logo, factura.LeyendaFactura, false, factura.AcuseBase64,
                                                          factura.Estimacion, factura.Amortizacion,
                                                          !EmpresaSingleton.Configuracion.NominaImpresionCorta, false,null);
                var report = new NominaKernel.utils.XrFacturaGralCfdi(cfdi);
                report.ShowPreviewDialog();
            }
        }

        public void ImprimirTicket(RemisionXpo remision)
        {
        }


        public void ExpulsarCaja()
        {
        }

        /// <summary>
        /// After a Yes/No prompt, opens the mail dialog for the invoice with the XML attached; a
        /// null invoice or a No answer does nothing.
        /// </summary>
        public void EnviarCorreo(FeCfdiXpo factura, string correos)
        {

            if (factura != null)
            {

                if (System.Windows.MessageBox.Show("¿Desea enviar el comprobante vía correo eléctronico?", "Confirmación", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
                {
                    // The logo here comes from QueryMysql.GetImgenEmpresaBytes, not from
                    // _emp.Imagen as in the print methods.
                    var logo = QueryMysql.GetImgenEmpresaBytes();
                    var xmlBytes = factura.Xml.ContentBytes;

                    var cfdi = new DRATELIN.Process.CFDIProcess(
                        xmlBytes, logo, factura.LeyendaFactura, false, "", 0, 0,
                        !EmpresaSingleton.Configuracion.NominaImpresionCorta, false, null);

                    // Recipients are the employee's address, a comma, then the company's
                    // addresses; when _emp is null the list is the employee's address followed by
                    // a comma, and the phones and sender addresses are empty.
                    var setting = new NominaKernel.formas.Custom.MailSend(cfdi, factura.Empleado.CorreoElectronico + "," + (_emp != null ? _emp.GetCorreos : string.Empty), _emp != null ? _emp.STelefonos : string.Empty, _emp != null ? _emp.GetCorreos : string.Empty);
                    // The attachment name comes from the invoice UUID, as in COMPROBANTE_CFDI_
                    // followed by the UUID and .xml.
                    setting.NombreXML = string.Format("COMPROBANTE_CFDI_{0}.xml", factura.UUID);
                    setting.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Sets the paid-days spinner to the whole days between the start and end dates plus one,
        /// counting both ends; the 1st to the 15th gives 15, the same day gives 1, and an end date
        /// before the start date gives 0.
        /// </summary>
        public void EstableceDiasPagados()
        {
            DateTime fechaInicialSemana = dateFechaInicialPago.DateTime;
            DateTime fechaFinalSemana = dateFechaFinalPago.DateTime;
            // TimeSpan.Days drops any fraction, so a start time later in the day than the end time
            // removes one day from the count.
            TimeSpan t = fechaFinalSemana - fechaInicialSemana;
            spinDiasPagados.Value = (t.Days + 1) <= 0 ? 0 : t.Days + 1;
        }

        #endregion
        #region  Métodos ILZR
        /// <summary>
        /// Brings the retained-tax and subsidy rows in the working list up to date from the
        /// employee's ImpuestoISR result: a zero or positive result becomes the retained amount,
        /// and a negative result becomes the subsidy as its absolute value.
        /// </summary>
        public void RecalculaIsr()
        {
            if (_listaPerDecAplicada == null) return;
            // Rows are told apart by the IsPercepcion flag and the TipoPercepcionDeduccion code,
            // and Find returns only the first matching row for each code.
            EmpleadoPercepcionDeduccionAplicada isrNomina = _listaPerDecAplicada.Find(x => x.IsPercepcion && x.TipoPercepcionDeduccion == 1);
            EmpleadoPercepcionDeduccionAplicada subsidioNomina = _listaPerDecAplicada.Find(x => x.IsPercepcion && x.TipoPercepcionDeduccion == 17);
            EmpleadoPercepcionDeduccionAplicada isrRetenidoNomina = _listaPerDecAplicada.Find(x => !x.IsPercepcion && x.TipoPercepcionDeduccion == 2);
            // The result stays 0 when no employee is selected, which gives both the retained
            // amount and the subsidy a value of 0 below.
            decimal importeIsr = 0;
            if (isrRetenidoNomina == null)
            {
                EmpleadoPercepcionDeduccionAplicada isrEmpleado = _listaPerDecAplicada.Find(x => !x.IsPercepcion && x.TipoPercepcionDeduccion == 2);
                // With no row to copy from, the method returns before the subsidy step and before
                // the grid refresh.
                if (isrEmpleado == null) return;
                EmpleadoPercepcionDeduccionAplicada isrRetenido = new EmpleadoPercepcionDeduccionAplicada(_session)
                {
                    IsEliminado = false,
                    Importe = isrNomina.ImporteGravadoIsr,
                    ImporteGravadoIsr = 0,
                    ImporteExcentoIsr = 0,
                    IsFijo = true,
                    Descripcion = isrEmpleado.Descripcion,
                    CantidadBase = isrEmpleado.CantidadBase,
                    TipoPercepcionDeduccion = isrEmpleado.TipoPercepcionDeduccion,
                    IsPercepcion = isrEmpleado.IsPercepcion,
                    TasaBase = isrEmpleado.TasaBase,
                    ImporteGravadoLft = isrEmpleado.ImporteGravadoIsr,
                    ClavePatron = isrEmpleado.ClavePatron,
                    DescripcionPatron = isrEmpleado.DescripcionPatron,
                    DescripcionSAT = isrEmpleado.DescripcionSAT,
                    IdPercepcionDeduccion = isrEmpleado.IdPercepcionDeduccion,
                    ImporteExcentoImss = isrEmpleado.ImporteExcentoImss,
                    ImporteExcentoLft = isrEmpleado.ImporteExcentoLft,
                    ImporteGravadoImss = isrEmpleado.ImporteGravadoImss,
                    ImporteEmpleadoPercepcioneDeduccionDepende = isrEmpleado.ImporteEmpleadoPercepcioneDeduccionDepende,
                    EmpleadoPercepcioneDeduccionDepende = isrEmpleado.EmpleadoPercepcioneDeduccionDepende
                };
                if (empleadoSeleccionado != null)
                {
                    importeIsr = empleadoSeleccionado.ImpuestoISR(_session, 0, 0);
                    // A result of 320 gives 320 as both Importe and ImporteGravadoIsr, and a
                    // result of -150 is clamped to 0 here.
                    isrRetenido.Importe = isrRetenido.ImporteGravadoIsr = importeIsr >= 0 ? importeIsr : 0;
                    // Along with the working list, the new row is added to the employee's own
                    // collection.
                    empleadoSeleccionado.EmpleadoPercepcionDeduccion.Add(isrRetenido);
                }
                _listaPerDecAplicada.Add(isrRetenido);
            }
            else
            {
                if (empleadoSeleccionado != null)
                {
                    importeIsr = empleadoSeleccionado.ImpuestoISR(_session, 0, 0);
                    // An existing retained row is updated in place, with no new row created.
                    isrRetenidoNomina.Importe = isrRetenidoNomina.ImporteGravadoIsr = importeIsr >= 0 ? importeIsr : 0;                    
                }
            }
            if (subsidioNomina == null)
            {
                EmpleadoPercepcionDeduccionAplicada subsidioEmpleado = _listaPerDecAplicada.Find(x => x.IsPercepcion && x.TipoPercepcionDeduccion == 17);
                // As above, a missing row to copy from ends the method without refreshing the
                // grid.
                if (subsidioEmpleado == null) return;

                EmpleadoPercepcionDeduccionAplicada subsidioDPaag = new EmpleadoPercepcionDeduccionAplicada(_session)
                {
                    IsEliminado = false,
                    Importe = 0,
                    ImporteGravadoIsr = 0,
                    ImporteExcentoIsr = 0,
                    IsFijo = true,
                    Descripcion = subsidioEmpleado.Descripcion,
                    CantidadBase = subsidioEmpleado.CantidadBase,
                    TipoPercepcionDeduccion = subsidioEmpleado.TipoPercepcionDeduccion,
                    IsPercepcion = subsidioEmpleado.IsPercepcion,
                    TasaBase = subsidioEmpleado.TasaBase,
                    ImporteGravadoLft = subsidioEmpleado.ImporteGravadoIsr,
                    ClavePatron = subsidioEmpleado.ClavePatron,
                    DescripcionPatron = subsidioEmpleado.DescripcionPatron,
                    DescripcionSAT = subsidioEmpleado.DescripcionSAT,
                    IdPercepcionDeduccion = subsidioEmpleado.IdPercepcionDeduccion,
                    ImporteExcentoImss = subsidioEmpleado.ImporteExcentoImss,
                    ImporteExcentoLft = subsidioEmpleado.ImporteExcentoLft,
                    ImporteGravadoImss = subsidioEmpleado.ImporteGravadoImss,
                    ImporteEmpleadoPercepcioneDeduccionDepende = subsidioEmpleado.ImporteEmpleadoPercepcioneDeduccionDepende,
                    EmpleadoPercepcioneDeduccionDepende = subsidioEmpleado.EmpleadoPercepcioneDeduccionDepende
                };
                if (empleadoSeleccionado != null)
                {
                    empleadoSeleccionado.EmpleadoPercepcionDeduccion.Add(subsidioDPaag);
                    // A result of -150 gives a subsidy of 150, and any positive result gives 0.
                    subsidioDPaag.Importe = subsidioDPaag.ImporteGravadoIsr = importeIsr <= 0 ? importeIsr * (-1) : 0;
                }
                // A new subsidy row is added to the working list only when it carries an amount,
                // so a zero subsidy adds no row to the grid.
                if (subsidioDPaag.Importe > 0) _listaPerDecAplicada.Add(subsidioDPaag);
            }
            else
            {
                if (empleadoSeleccionado != null)
                {
                    // An existing subsidy row is recomputed only when an employee is selected;
                    // otherwise it keeps its previous amount, and it is raised to 0 if that amount
                    // is negative.
                    subsidioNomina.Importe = subsidioNomina.ImporteGravadoIsr = importeIsr <= 0 ? importeIsr * (-1) : 0;
                }
                if (subsidioNomina.Importe <= 0)
                    subsidioNomina.Importe = 0;
            }
            // The grid is refreshed only when the method runs to its end.
            gridViewPercepcionesDeducciones.RefreshData();
        }

        /// <summary>
        /// Checks that a preview can be built and, if so, builds the payroll CFDI from the current
        /// screen data and shows it in a preview dialog.
        /// </summary>
        private void GeneraPrelimiar()

        {            
            // The percepciones/deducciones combo gets focus through Invoke before the totals are
            // recomputed.
            comboPercepcionesDeducciones.Invoke(new Action(() =>

            {
                this.comboPercepcionesDeducciones.Focus();
            }));

            // Totals are recomputed before the checks, so they are current whichever check stops
            // the method.
            ReajustarCuentas();

            // Each check shows a warning and stops, in this order: employee, company data, branch,
            // a non-empty cart and a non-empty working list.
            if (empleadoSeleccionado == null)
            {
                XtraMessageBox.Show("¡DEBE SELECCIONAR UN EMPLEADO!", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_emp == null)
            {
                XtraMessageBox.Show("¡LOS DATOS DE LA EMPRESA NO HAN SIDO CARGADOS!", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_sucSel == null)
            {
                XtraMessageBox.Show("¡SU PERFIL DE USUARIO NO ESTA ASIGNADO A NINGUNA SUCURSAL!", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if ((cestaProductos == null) || !(cestaProductos.Count > 0))
            {

                XtraMessageBox.Show("¡DEBE AGREGAR COMO MINIMO UN SERCIVIO A ESTA NOMINA!", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if ((_listaPerDecAplicada == null) || !(_listaPerDecAplicada.Count > 0))
            {

                XtraMessageBox.Show("¡DEBE TENER COMO MÍNIMO UNA PERCEPCIÓN O DEDUCCIÓN AGREGADA A ESTE EMPLEADO!", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The employee, company and branch are reloaded from the data store just before the
            // document is built, so it uses their stored values.
            empleadoSeleccionado.Reload();
            _emp.Reload();
            _sucSel.Reload();

            // Builds the CFDI content that the processor below receives in place of a stored XML.
            var facturaCfdi = GenerarFacturaCfdi32FromTpn();
            var logo = _emp.Imagen != null ? _emp.Imagen.ContentBytes : null;
            // The footer legend comes from the memo box, with surrounding spaces trimmed.
            var cfdi = new DRATELIN.Process.CFDIProcess(
                facturaCfdi, logo, this.memoLeyendaPie.Text.Trim(), false, "", 0, 0,
                !EmpresaSingleton.Configuracion.NominaImpresionCorta,true, null);
            var report = new NominaKernel.utils.XrFacturaGralCfdi(cfdi);
            report.ShowPreviewDialog();
        }
        #endregion
    }
}
