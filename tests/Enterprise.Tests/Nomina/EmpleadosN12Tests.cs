/*
 * Drives the payroll windows as a user would, through Ventanas: Campo reaches a named control,
 * Invoca calls a named handler, Espera waits on a condition, and Mensajes gathers the texts shown.
 * Each test makes a company with EmpresaBodega, works one or more windows, closes them, and checks
 * the stored result or the messages. Abre opens the employees window and waits for its background
 * load. Guarda fills one employee and presses save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Enterprise.Tests.Bodega;
using NominaKernel.formas.Configuracion;
using NominaKernel.formas.Nomina12;
using pymeClient.Bc.Nomina12;
using pymeClient.utils;
using Schemas.CFDI.Version12;
using Xunit;

namespace Enterprise.Tests.NominaTpv
{
    /// <summary>
    /// The payroll 1.2 employees window (the "Empleados" tile) as a user works it: employees captured and saved
    /// through NominaReceptorBc, listed again when the window is opened anew, and what the SAT's rules refuse.
    /// </summary>
    public class EmpleadosN12Tests
    {
        /// <summary>
        /// Three captures in one window: two valid ones and one with a 12-character RFC, which is
        /// refused.
        /// </summary>
        [Fact]
        public void DosEmpleadosSeGuardanYSeListanAlAbrirDeNuevoYUnRfcMalSeRechaza()
        {
            using (var empresa = new EmpresaBodega("nomina_empleados12"))
            using (var ventanas = new Ventanas())
            {
                // The first window only captures; the list is checked in a second window.
                using (var forma = Abre())
                {
                    Guarda(forma, "E001", "Juan Perez Lopez", "PELJ800101AB1", "PELJ800101HDFRPN09");
                    Guarda(forma, "E002", "Maria Lodi Diaz", "LODM850505XY2", "LODM850505MDFPZR08");
                    // A company's RFC (12 characters) is not an employee's.
                    Guarda(forma, "E003", "Comercial del Norte", "CNO0101014A1", "LODM850505MDFPZR08");
                    // Closed before the messages are checked, so every message of this window is
                    // already in Mensajes.
                    forma.Close();
                }
                Assert.Contains(ventanas.Mensajes, m => m.Contains("El campo Rfc no cumple con el patron establecido por el SAT"));
                // Exactly two success messages, so the refused employee got none.
                Assert.Equal(2, ventanas.Mensajes.Count(m => m == "Empleado guardado correctamente"));

                // A window opened anew, so its grid is loaded from the database rather than from
                // the first window's memory.
                using (var forma = Abre())
                {
                    var lista = ((IEnumerable<NominaReceptor>)Ventanas.Campo<GridControl>(forma, "gcEmpleados").DataSource).ToList();
                    // E003 is absent, and the remaining employees come in capture order.
                    Assert.Equal(new[] { "E001", "E002" }, lista.Select(x => x.NumEmpleado));
                    Assert.Equal("PELJ800101AB1", lista[0].Rfc);
                    // DIF because Guarda sets that state for every employee.
                    Assert.Equal(c_Estado.DIF, lista[1].ClaveEntFed);
                    forma.Close();
                }
            }
        }

        /// <summary>
        /// A department and a position added in the configuration window must appear in the
        /// employees window's combo boxes.
        /// </summary>
        [Fact]
        public void DepartamentoYPuestoDeLaConfiguracionSeOfrecenAlCapturarUnEmpleado()
        {
            using (var empresa = new EmpresaBodega("nomina_configuracion"))
            using (var ventanas = new Ventanas())
            {
                // The payroll settings stand in the configuration window as its designer puts them.
                using (var ventana = new System.Windows.Forms.Form())
                {
                    var configuracion = new NomConfiguracion();
                    ventana.Controls.Add(configuracion);
                    ventana.Show();
                    // Typing before the catalog worker has finished and the positions grid is
                    // bound could be overwritten by the load.
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(configuracion, "workerCatalogos").IsBusy
                        && Ventanas.Campo<GridControl>(configuracion, "gcPuestos").DataSource != null, 300);
                    // The department is added before the position, each through its own button
                    // handler.
                    Ventanas.Campo<TextEdit>(configuracion, "teDepartamento").Text = "Ventas";
                    Ventanas.Invoca(configuracion, "SbAgregarDepartamentoClick", null, EventArgs.Empty);
                    Ventanas.Campo<TextEdit>(configuracion, "tePuesto").Text = "Cajero";
                    Ventanas.Campo<TextEdit>(configuracion, "teCategoria").Text = "Operativo";
                    Ventanas.Invoca(configuracion, "SbAgregarPuestoClick", null, EventArgs.Empty);
                    // Called directly because the control sits in a plain Form; it runs before
                    // that form is disposed.
                    configuracion.OnClosing();
                }

                using (var forma = Abre())
                {
                    // Typed as "Ventas" and "Cajero", offered as "VENTAS" and "CAJERO".
                    Assert.Contains("VENTAS", Ventanas.Campo<ComboBoxEdit>(forma, "cbDepartamento").Properties.Items.OfType<string>());
                    Assert.Contains("CAJERO", Ventanas.Campo<ComboBoxEdit>(forma, "cbPuesto").Properties.Items.OfType<string>());
                    forma.Close();
                }
                // Neither window showed any message.
                Assert.Empty(ventanas.Mensajes);
            }
        }

        [Fact]
        public void ElEmpleadoDeLaTerminalPasaALaNomina12TrasHomologarSuPercepcionOtros()
        {
            using (var empresa = new EmpresaBodega("nomina_migracion"))
            using (var ventanas = new Ventanas())
            {
                // The employee is made in the older model through this session before the EF side
                // reads it.
                var s = empresa.Sesion;
                var empleado = s.GetObjectByKey<NominaKernel.entities.orm.Empleado>(ReciboNominaTests.PreparaEmpresaYEmpleado(empresa));
                // Travel expenses of the old type 16 ("Otros"), which payroll 1.2 lacks.
                ReciboNominaTests.Asigna(empleado, ReciboNominaTests.Concepto(s, "P016", "Viaticos", true, 16), 0m, 300m);
                // Committed so that NominaReceptorBc sees the employee and the perception.
                s.CommitChanges();
                // What the main window counts before it opens the employees (having read the company's tax regimes through
                // the EF model, which makes its tables): the employee and that perception.
                using (var bc = new NominaReceptorBc())
                {
                    // Initialize(false) runs the model's initialisation only if it has not already
                    // run for this context type.
                    bc.EntityContext.Database.Initialize(false);
                    Assert.Equal(2, bc.NoRegistrosPendientesMigrar());
                }
                // The window must be built and its schema updated before it is shown.
                using (var forma = new HomologacionPercepcionesOtrosPagosN12())
                {
                    forma.ActualizaSchemaNomina11();
                    forma.Show();
                    // The value 2 is kept as it stands; the SAT type chosen is other payment
                    // Item003.
                    Ventanas.Campo<ImageComboBoxEdit>(forma, "icbTipoHomologado").EditValue = 2;
                    Ventanas.Campo<ImageComboBoxEdit>(forma, "icbTipoSat").EditValue = c_TipoOtroPago.Item003;
                    Ventanas.Invoca(forma, "SbHomologarClick", null, EventArgs.Empty);
                    // Homologation runs first, so the type 16 perception already has a payroll 1.2
                    // type when the migration copies it.
                    Ventanas.Invoca(forma, "SbMigrarClick", null, EventArgs.Empty);
                    // Waits for both messages, at most 300 in Espera's unit.
                    Ventanas.Espera(() => ventanas.Mensajes.Count == 2, 300);
                    forma.Close();
                }
                Assert.Equal(new[] { "Las percepciones quedaron homologadas al catálogo de la nómina 1.2.",
                    "Los empleados de la nómina 1.1 quedaron migrados a la nómina 1.2." }, ventanas.Mensajes);
                // Once migrated, nothing is left pending.
                Assert.False(new NominaReceptorBc().NecesitaMigrar());
                using (var bc = new NominaReceptorBc())
                {
                    // Single: the migration made exactly one receptor.
                    var receptor = bc.ToSelectForSerializable(bc.EntityContext.NominaReceptores.Single().IdNominaReceptor);
                    Assert.Equal("E001", receptor.NumEmpleado);
                    Assert.Equal(c_PeriodicidadPago.Item04, receptor.PeriodicidadPago);
                    Assert.Equal(c_Estado.DIF, receptor.ClaveEntFed);
                    // Only the perceptions with 1.2 types remain; the type 16 one is no longer
                    // among them.
                    Assert.Equal(new[] { "001", "029" }, receptor.NominaPercepcionesPercepciones.Select(x => EnumUtils<c_TipoPercepcion>.GetXmlEnumAttributeValueFromEnum(x.TipoPercepcion)).OrderBy(x => x));
                    Assert.Equal(520m, receptor.NominaDeduccionesDeducciones.Sum(x => x.Importe));
                    // The 300 of type 16 reappears as one other payment of type Item003.
                    var otroPago = receptor.NominaOtrosPagos.Single();
                    Assert.Equal(c_TipoOtroPago.Item003, otroPago.TipoOtroPago);
                    Assert.Equal(300m, otroPago.Importe);
                }
            }
        }

        /// <summary>
        /// Returns only after the worker is idle and the grid is bound, so callers can read
        /// gcEmpleados at once.
        /// </summary>
        internal static EmpleadosN12 Abre()
        {
            var forma = new EmpleadosN12();
            forma.Show();
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerEmpleados").IsBusy
                && Ventanas.Campo<GridControl>(forma, "gcEmpleados").DataSource != null, 300);
            return forma;
        }

        /// <summary>
        /// Only the number, name, RFC and CURP vary; the NSS, start date, state, department and
        /// salaries are the same for every employee.
        /// </summary>
        private static void Guarda(EmpleadosN12 forma, string numero, string nombre, string rfc, string curp)
        {
            Ventanas.Campo<TextEdit>(forma, "teNumEmpleado").Text = numero;
            Ventanas.Campo<TextEdit>(forma, "teNombre").Text = nombre;
            Ventanas.Campo<TextEdit>(forma, "teRfc").Text = rfc;
            Ventanas.Campo<TextEdit>(forma, "teCurp").Text = curp;
            Ventanas.Campo<TextEdit>(forma, "teNss").Text = "12345678901";
            Ventanas.Campo<DateEdit>(forma, "deFechaInicio").DateTime = new DateTime(2020, 1, 6);
            Ventanas.Campo<ImageComboBoxEdit>(forma, "icbEstado").EditValue = c_Estado.DIF;
            Ventanas.Campo<ComboBoxEdit>(forma, "cbDepartamento").Text = "VENTAS";
            Ventanas.Campo<SpinEdit>(forma, "seSalarioBase").Value = 300m;
            Ventanas.Campo<SpinEdit>(forma, "seSalarioDiarioIntegrado").Value = 350m;
            // The save handler runs as the button click would; its result appears in Mensajes.
            Ventanas.Invoca(forma, "SbGuardarClick", null, EventArgs.Empty);
            Ventanas.Espera(() => true);
        }
    }
}
