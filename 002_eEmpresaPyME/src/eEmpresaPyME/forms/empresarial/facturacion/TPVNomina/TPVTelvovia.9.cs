using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    /// <summary>
    /// Los métodos de IStandalone de la terminal de nómina, que ningún archivo trae: por ahora no hacen nada y
    /// el registro siempre se puede guardar. También la selección de un cliente del combo y el recibo (FeCfdiXpo)
    /// que la venta de nómina guarda, que ningún archivo trae.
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

        public void LoadEnvironment()
        {
        }
    }
}
