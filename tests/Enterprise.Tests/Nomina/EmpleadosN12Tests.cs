using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Enterprise.Tests.Bodega;
using NominaKernel.formas.Nomina12;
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
        [Fact]
        public void DosEmpleadosSeGuardanYSeListanAlAbrirDeNuevoYUnRfcMalSeRechaza()
        {
            using (var empresa = new EmpresaBodega("nomina_empleados12"))
            using (var ventanas = new Ventanas())
            {
                using (var forma = Abre())
                {
                    Guarda(forma, "E001", "Juan Perez Lopez", "PELJ800101AB1", "PELJ800101HDFRPN09");
                    Guarda(forma, "E002", "Maria Lodi Diaz", "LODM850505XY2", "LODM850505MDFPZR08");
                    // A company's RFC (12 characters) is not an employee's.
                    Guarda(forma, "E003", "Comercial del Norte", "CNO0101014A1", "LODM850505MDFPZR08");
                    forma.Close();
                }
                Assert.Contains(ventanas.Mensajes, m => m.Contains("El campo Rfc no cumple con el patron establecido por el SAT"));
                Assert.Equal(2, ventanas.Mensajes.Count(m => m == "Empleado guardado correctamente"));

                using (var forma = Abre())
                {
                    var lista = ((IEnumerable<NominaReceptor>)Ventanas.Campo<GridControl>(forma, "gcEmpleados").DataSource).ToList();
                    Assert.Equal(new[] { "E001", "E002" }, lista.Select(x => x.NumEmpleado));
                    Assert.Equal("PELJ800101AB1", lista[0].Rfc);
                    Assert.Equal(c_Estado.DIF, lista[1].ClaveEntFed);
                    forma.Close();
                }
            }
        }

        private static EmpleadosN12 Abre()
        {
            var forma = new EmpleadosN12();
            forma.Show();
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerEmpleados").IsBusy
                && Ventanas.Campo<GridControl>(forma, "gcEmpleados").DataSource != null, 300);
            return forma;
        }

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
            Ventanas.Invoca(forma, "SbGuardarClick", null, EventArgs.Empty);
            Ventanas.Espera(() => true);
        }
    }
}
