using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using NominaKernel.entities.orm;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    /// <summary>
    /// Los métodos de IStandalone de la terminal de nómina, que ningún archivo trae: el entorno que carga al
    /// abrirse, la limpieza tras un recibo guardado, el bloqueo de sus controles mientras se guarda, la recarga de
    /// sus combos y rejillas y la revisión del recibo antes de guardarlo. También la selección de un cliente del
    /// combo y el recibo (FeCfdiXpo) que la venta de nómina guarda, que ningún archivo trae.
    /// </summary>
    public partial class TPVTelvovia
    {
        /// <summary>
        /// Toma el cliente elegido en el combo: sus datos fiscales y de contacto en la ventana.
        /// </summary>
        private void SeleccionarCliente(ClienteXpo cliente)
        {
            if (cliente == null) return;
            _clienteXpoSeleccionado = cliente;
            txtRfcCliente.Text = cliente.RFC;
            txtRazonSocial.Text = cliente.NombreCompleto;
            txtDireccionCliente.Text = cliente.Direccion != null ? cliente.Direccion.DireccionString : string.Empty;
            txtCorreoCliente.Text = cliente.CorreoElectronico;
        }

        /// <summary>
        /// El recibo de nómina (egreso) del empleado seleccionado con los totales de la ventana y los datos del
        /// periodo pagado; ToSaveNomina le asigna el folio, los productos y el XML timbrado.
        /// </summary>
        private FeCfdiXpo FacturaFactory()
        {
            if (_sucSel == null) _sucSel = _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
            var empleado = _session.GetObjectByKey<NominaKernel.entities.orm.Empleado>(empleadoSeleccionado.IdPersona);
            var recibo = new NominaKernel.entities.orm.ReciboNomina(_session)
            {
                FechaInicialPago = dateFechaInicialPago.DateTime,
                FechaFinalPago = dateFechaFinalPago.DateTime,
                RegistroPatronal = _emp != null ? _emp.NumeroDeRegistroPatronal : null,
                NumEmpleado = empleado.Codigo,
                CURP = empleado.CURP,
                Departamento = txtDepartamento.Text,
                Puesto = txtPuesto.Text,
                TipoContrato = empleado.TipoContrato != null ? empleado.TipoContrato.Descripcion : null,
                TipoJornada = empleado.TipoJornada != null ? empleado.TipoJornada.Descripcion : null,
                PeriodicidadPago = empleado.PeriocidadPago != null ? empleado.PeriocidadPago.Descripcion : null
            };
            return new FeCfdiXpo(_session)
            {
                Sucursal = _sucSel,
                Usuario = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona),
                Empleado = empleado,
                ReciboNomina = recibo,
                FechaExpedicion = eEmpresaPyME.entities.dao.especial.MysqlFun.GetFechaFromMySql(_session),
                Tipo = 2,
                SubTotal = Subtotal,
                Descuento = descNomina,
                Iva = Iva,
                TasaIva = tasaIVA,
                Isr = Isr,
                Total = Total,
                Pago = Total,
                IsPagado = true,
                MetodoDePago = comboMetodoPago.Text,
                FormadePago = comboFormaPago.Text,
                LeyendaFactura = LeyendaTPV
            };
        }

        /// <summary>
        /// Deja la terminal lista para el siguiente recibo: sin empleado ni cliente, sin servicio en la cesta, sin
        /// percepciones ni deducciones aplicadas, con los datos del empleado, la incapacidad, las horas extra, el pago
        /// y la leyenda vacíos, y los totales en cero.
        /// </summary>
        public void CleanComponentsForm()
        {
            empleadoSeleccionado = null;
            _clienteXpoSeleccionado = null;
            comboClientes.SelectedIndex = -1;
            foreach (var texto in new TextEdit[] { txtRfcCliente, txtRazonSocial, txtDireccionCliente, txtCorreoCliente, txtTelefonosCliente,
                txtDepartamento, txtPuesto, txtClabe, txtSalarioBaseConAport, txtSalarioDiarioIntegrado, txtDescuentoIncapacidad, txtPago })
                texto.Text = string.Empty;
            comboTipoContrato.SelectedIndex = comboTipoJornada.SelectedIndex = comboPeriocidadPago.SelectedIndex = -1;
            comboTipoIncapacidad.SelectedIndex = comboPercepcionesDeducciones.SelectedIndex = -1;
            spinDiasIncapacidad.Value = spinHorasExtraDobles.Value = spinDiasExtraDobles.Value = 0;
            spinHorasExtraTriples.Value = spinDiasExtraTriples.Value = 0;
            spinImportePagadoHorasExtraDobles.Value = spinImportePagadoHorasExtraTriples.Value = 0;
            memoLeyendaPie.Text = string.Empty;
            checkLeyendaAlPie.Checked = false;
            cestaProductos.Clear();
            _listaPerDecAplicada.Clear();
            errorProvider.Clear();
            LoadGridViewDataBind();
            ReajustarCuentas();
        }

        /// <summary>
        /// Habilita o bloquea lo que cambia el recibo (empleado, servicio, percepciones, botones y menú) mientras el
        /// trabajador lo guarda; lo llama el hilo del trabajador, por eso pasa al hilo de la ventana.
        /// </summary>
        public void EnableComponents(bool isEnabled)
        {
            Action habilita = () =>
            {
                foreach (Control control in new Control[] { comboClientes, comboProductos, btnAgregar, gridProductos, comboPercepcionesDeducciones,
                    btnAgregarDeduccionPercepcion, gridPercepcionesDeducciones, btnTerminar, btnCancelar, menuPrincipal })
                    control.Enabled = isEnabled;
                UseWaitCursor = !isEnabled;
            };
            if (InvokeRequired) Invoke(habilita);
            else habilita();
        }

        /// <summary>
        /// Vuelve a leer de la base los empleados y los servicios sin IVA que ofrecen sus combos (al recargar, o tras
        /// registrar un empleado) y los habilita.
        /// </summary>
        public void LoadComponents()
        {
            comboClientes.Properties.Items.Clear();
            comboClientes.Properties.Items.AddRange(new XPQuery<Empleado>(_session).Where(x => !x.IsEliminado).ToList());
            comboProductos.Properties.Items.Clear();
            cargaAlmacenes();
            comboClientes.Enabled = comboProductos.Enabled = true;
            LoadGridViewDataBind();
        }

        /// <summary>
        /// Enlaza las rejillas con la cesta del recibo y con sus percepciones y deducciones aplicadas.
        /// </summary>
        public void LoadGridViewDataBind()
        {
            gridProductos.DataSource = cestaProductos;
            gridProductos.RefreshDataSource();
            gridPercepcionesDeducciones.DataSource = _listaPerDecAplicada;
            gridPercepcionesDeducciones.RefreshDataSource();
        }

        /// <summary>
        /// Un recibo se guarda solo con empleado y con al menos una percepción; en la terminal (no en la ventana del
        /// recibo de un empleado) también con el servicio del pago en la cesta. Lo que falte se señala y se avisa.
        /// </summary>
        public bool IsValidForStored()
        {
            errorProvider.Clear();
            Control control = null;
            string aviso = null;
            if (empleadoSeleccionado == null)
            {
                control = comboClientes;
                aviso = "Seleccione el empleado del recibo de nómina.";
            }
            else if (!_listaPerDecAplicada.Any(x => x.IsPercepcion && !x.IsEliminado))
            {
                control = comboPercepcionesDeducciones;
                aviso = "El recibo de nómina no tiene percepciones, agregue al menos una.";
            }
            else if (!IsNominaOwner && cestaProductos.Count == 0)
            {
                control = comboProductos;
                aviso = "Agregue el servicio del pago de nómina.";
            }
            if (aviso == null) return true;
            errorProvider.SetError(control, aviso);
            XtraMessageBox.Show(aviso, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// El entorno de la terminal al abrirse: la sesión, la empresa, la sucursal y el usuario; los empleados, los
        /// servicios sin IVA, los métodos de pago, los tipos de incapacidad del SAT, los tipos de contrato, jornada y
        /// periodicidad y las percepciones y deducciones vigentes. En la ventana del recibo de un empleado
        /// (GeneraEntornoNomina) muestra sus percepciones y deducciones y pone en la cesta el servicio del pago.
        /// </summary>
        public void LoadEnvironment()
        {
            if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
            _emp = EmpresaSingleton.GetInstance(_session);
            _sucSel = _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
            _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

            comboClientes.Properties.Items.Clear();
            comboClientes.Properties.Items.AddRange(new XPQuery<Empleado>(_session).Where(x => !x.IsEliminado).ToList());
            comboProductos.Properties.Items.Clear();
            cargaAlmacenes();
            cargaMetodosDePago();
            comboTipoIncapacidad.Properties.Items.Clear();
            comboTipoIncapacidad.Properties.Items.AddRange(new[]
            {
                new TipoIncapacidad { Clave = 1, Descripcion = "Riesgo de trabajo" },
                new TipoIncapacidad { Clave = 2, Descripcion = "Enfermedad en general" },
                new TipoIncapacidad { Clave = 3, Descripcion = "Maternidad" }
            });
            comboTipoContrato.Properties.Items.Clear();
            comboTipoContrato.Properties.Items.AddRange(new XPQuery<TipoContrato>(_session).ToList());
            comboTipoJornada.Properties.Items.Clear();
            comboTipoJornada.Properties.Items.AddRange(new XPQuery<TipoJornada>(_session).ToList());
            comboPeriocidadPago.Properties.Items.Clear();
            comboPeriocidadPago.Properties.Items.AddRange(new XPQuery<PeriodicidadPago>(_session).ToList());
            _listaPercepcionesDeducciones = new XPQuery<PercepcionDeduccion>(_session).Where(x => !x.IsObsoleta).ToList();
            comboPercepcionesDeducciones.Properties.Items.Clear();
            comboPercepcionesDeducciones.Properties.Items.AddRange(_listaPercepcionesDeducciones);

            if (!IsNominaOwner || empleadoSeleccionado == null) return;
            // Elegirlo en el combo lo selecciona (comboClientes_SelectedIndexChanged).
            var empleado = comboClientes.Properties.Items.Cast<Empleado>().FirstOrDefault(x => x.IdPersona == empleadoSeleccionado.IdPersona);
            if (empleado != null) comboClientes.SelectedItem = empleado;
            else SeleccionarEmpleado(empleadoSeleccionado);
            if (almacenSeleccionado != null) AgregarProductoCesta(almacenSeleccionado);
        }
    }
}
