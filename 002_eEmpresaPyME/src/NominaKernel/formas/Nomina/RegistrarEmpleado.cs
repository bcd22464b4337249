using System;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NominaKernel.entities.orm;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using Schemas.CFDI.Version12;

namespace NominaKernel.formas.Nomina
{
    /// <summary>
    /// Alta de un empleado de la terminal de nómina (menú Registrar): sus datos fiscales, de contratación y pago y su
    /// dirección, guardados sobre la sesión de la terminal, que al cerrarse con el empleado guardado lo ofrece en su
    /// combo. Departamento, puesto, contrato, jornada y periodicidad se eligen de sus catálogos o se escriben, y lo
    /// escrito se agrega al catálogo.
    /// </summary>
    public partial class RegistrarEmpleado : XtraForm
    {
        private readonly UnitOfWork _session;

        /// <summary>
        /// El empleado guardado; null mientras no se guarde.
        /// </summary>
        public Empleado EmpleadoRegistrado { get; private set; }

        public RegistrarEmpleado(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void RegistrarEmpleadoLoad(object sender, EventArgs e)
        {
            Llena(cbDepartamento, new XPQuery<Departamento>(_session).ToList());
            Llena(cbPuesto, new XPQuery<Puesto>(_session).ToList());
            Llena(cbTipoContrato, new XPQuery<TipoContrato>(_session).ToList());
            Llena(cbTipoJornada, new XPQuery<TipoJornada>(_session).ToList());
            Llena(cbPeriodicidadPago, new XPQuery<PeriodicidadPago>(_session).ToList());
            Llena(cbPais, new XPQuery<Pais>(_session).ToList());
            // The 1.1 complement writes the regime, the risk class and the bank as their SAT keys, which the 1.2
            // catalogs keep.
            Catalogo<c_TipoRegimen>(icbTipoRegimen);
            Catalogo<c_RiesgoPuesto>(icbRiesgoPuesto);
            Catalogo<c_Banco>(icbBanco);
            icbTipoRegimen.EditValue = 2;
            icbRiesgoPuesto.EditValue = 1;
            deFechaIngreso.DateTime = DateTime.Today;
            seDiasLaborales.Value = 15;
            if (cbPais.Properties.Items.Count == 1) cbPais.SelectedIndex = 0;
            teCodigo.Focus();
        }

        private static void Llena(ComboBoxEdit combo, IList elementos)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.AddRange(elementos);
        }

        /// <summary>
        /// Los valores de un catálogo del SAT con su descripción; el valor de cada uno es su clave como número.
        /// </summary>
        private static void Catalogo<T>(ImageComboBoxEdit combo) where T : struct
        {
            combo.Properties.Items.Clear();
            foreach (T valor in Enum.GetValues(typeof(T)))
            {
                int clave;
                if (int.TryParse(EnumUtils<T>.GetXmlEnumAttributeValueFromEnum(valor), out clave))
                    combo.Properties.Items.Add(new ImageComboBoxItem(EnumUtils<T>.GetDescription(valor), clave, -1));
            }
        }

        private void CbPaisSelectedIndexChanged(object sender, EventArgs e)
        {
            var pais = cbPais.SelectedItem as Pais;
            Llena(cbEstado, new XPQuery<Estado>(_session).Where(x => pais != null && x.Pais == pais).ToList());
            Llena(cbCiudad, new Ciudad[0]);
        }

        private void CbEstadoSelectedIndexChanged(object sender, EventArgs e)
        {
            var estado = cbEstado.SelectedItem as Estado;
            Llena(cbCiudad, new XPQuery<Ciudad>(_session).Where(x => estado != null && x.Estado == estado).ToList());
        }

        /// <summary>
        /// El elemento elegido en el combo, el del catálogo con el texto escrito, o uno nuevo con ese texto; null si
        /// el combo está vacío.
        /// </summary>
        private static T DelCatalogo<T>(ComboBoxEdit combo, Func<string, T> nuevo) where T : class
        {
            var elegido = combo.SelectedItem as T;
            if (elegido != null) return elegido;
            var texto = combo.Text.Trim();
            if (texto.Length == 0) return null;
            return combo.Properties.Items.OfType<T>().FirstOrDefault(x => string.Equals(x.ToString(), texto, StringComparison.OrdinalIgnoreCase))
                   ?? nuevo(texto.ToUpper());
        }

        private bool ValidarForm()
        {
            // The first missing or wrong field is marked, as the other registration windows do.
            epRegistrarEmpleado.Clear();
            var requeridos = new TextEdit[] { teCodigo, teNombre, teRfc, teCurp };
            var vacio = requeridos.FirstOrDefault(x => x.Text.Trim().Length == 0);
            if (vacio != null)
            {
                epRegistrarEmpleado.SetError(vacio, "* Campo Requerido");
                vacio.Focus();
                return false;
            }
            if (!Regex.IsMatch(teRfc.Text.Trim().ToUpper(), @"^[A-Z&Ñ]{4}[0-9]{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])[A-Z0-9]{2}[0-9A]$"))
            {
                epRegistrarEmpleado.SetError(teRfc, "El RFC de un empleado es de persona física (13 caracteres)");
                teRfc.Focus();
                return false;
            }
            if (teCurp.Text.Trim().Length != 18)
            {
                epRegistrarEmpleado.SetError(teCurp, "La CURP debe contener 18 caracteres");
                teCurp.Focus();
                return false;
            }
            // The receipt of the terminal writes his contract, working day, pay period and country; payroll 1.2 takes
            // his state.
            var sinElegir = new ComboBoxEdit[] { cbTipoContrato, cbTipoJornada, cbPeriodicidadPago }.FirstOrDefault(x => x.Text.Trim().Length == 0)
                            ?? new[] { cbPais, cbEstado }.FirstOrDefault(x => x.SelectedItem == null);
            if (sinElegir != null)
            {
                epRegistrarEmpleado.SetError(sinElegir, "* Campo Requerido");
                return false;
            }
            var codigo = teCodigo.Text.Trim();
            if (new XPQuery<Empleado>(_session).Any(x => !x.IsEliminado && x.Codigo == codigo))
            {
                epRegistrarEmpleado.SetError(teCodigo, "Ya existe un empleado con este número");
                teCodigo.Focus();
                return false;
            }
            return true;
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            if (!ValidarForm()) return;
            try
            {
                var nombre = teNombre.Text.Trim().ToUpper();
                var empleado = new Empleado(_session)
                {
                    Codigo = teCodigo.Text.Trim(),
                    NombreCompleto = nombre,
                    RazonSocial = nombre,
                    RFC = teRfc.Text.Trim().ToUpper(),
                    CURP = teCurp.Text.Trim().ToUpper(),
                    Nss = teNss.Text.Trim(),
                    CorreoElectronico = teCorreo.Text.Trim(),
                    TelefonoCasa = teTelefono.Text.Trim(),
                    Departamento = DelCatalogo(cbDepartamento, x => new Departamento(_session) { Nombre = x }),
                    Puesto = DelCatalogo(cbPuesto, x => new Puesto(_session) { Descripcion = x }),
                    TipoContrato = DelCatalogo(cbTipoContrato, x => new TipoContrato(_session) { Descripcion = x }),
                    TipoJornada = DelCatalogo(cbTipoJornada, x => new TipoJornada(_session) { Descripcion = x }),
                    PeriocidadPago = DelCatalogo(cbPeriodicidadPago, x => new PeriodicidadPago(_session) { Descripcion = x }),
                    TipoRegimen = Convert.ToInt32(icbTipoRegimen.EditValue ?? 0),
                    RiesgoPuesto = Convert.ToInt32(icbRiesgoPuesto.EditValue ?? 0),
                    Banco = icbBanco.SelectedItem == null ? 0 : Convert.ToInt32(icbBanco.EditValue),
                    CLABE = teClabe.Text.Trim(),
                    FechaIngreso = deFechaIngreso.DateTime.Date,
                    NoDiasLaborales = (int)seDiasLaborales.Value,
                    SalarioDiarioIntegrado = seSalarioDiarioIntegrado.Value,
                    SalarioDiarioCotApor = seSalarioBase.Value,
                    IsEliminado = false,
                    // The receipt reads the employee's address and its country; both always exist.
                    Direccion = new Direccion(_session)
                    {
                        Calle = teCalle.Text.Trim(),
                        NumeroExterior = teNumeroExterior.Text.Trim(),
                        Colonia = teColonia.Text.Trim(),
                        CodigoPostal = teCodigoPostal.Text.Trim(),
                        Pais = cbPais.SelectedItem as Pais,
                        Estado = cbEstado.SelectedItem as Estado,
                        Ciudad = cbCiudad.SelectedItem as Ciudad,
                        IsEliminado = false
                    }
                };
                _session.CommitChanges();
                EmpleadoRegistrado = empleado;
                XtraMessageBox.Show("Empleado registrado correctamente", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                _session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void RegistrarEmpleadoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) SbGuardarClick(null, null);
            if (e.KeyCode == Keys.Escape) SbCancelarClick(null, null);
        }
    }
}
