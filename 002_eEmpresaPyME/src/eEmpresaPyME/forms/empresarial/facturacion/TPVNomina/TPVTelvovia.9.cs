using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using NominaKernel.entities.orm;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    /// <summary>
    /// Los métodos de IStandalone de la terminal de nómina, que ningún archivo trae: el entorno que carga al
    /// abrirse; los demás por ahora no hacen nada y el registro siempre se puede guardar. También la selección de
    /// un cliente del combo y el recibo (FeCfdiXpo) que la venta de nómina guarda, que ningún archivo trae.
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

        public void CleanComponentsForm()
        {
        }

        public void EnableComponents(bool isEnabled)
        {
        }

        public void LoadComponents()
        {
        }

        public void LoadGridViewDataBind()
        {
        }

        public bool IsValidForStored()
        {
            return true;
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
