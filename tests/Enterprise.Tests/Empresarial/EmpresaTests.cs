/*
 * Tests for saving the company's own data. One test fills the address on the Mi empresa window
 * (EditarEmpresa), reached through Ventanas' field and handler helpers, and picks country, state
 * and city by entry text with Elige. The other calls EmpresaManagementXpo.ToUpdateFromPlus
 * directly with a DataTable built like the earlier edition's company row. Each test seeds its own
 * store through EmpresaBodega and reads the result back in a new session.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial;
using Enterprise.Tests.Bodega;
using entities.dao.empresarial;
using NominaKernel.entities.orm;
using Xunit;

namespace Enterprise.Tests.Empresarial
{
    /// <summary>Empresa > Mi empresa (EditarEmpresa): the company's address, chosen from the location lists.</summary>
    public class EmpresaTests
    {
        /// <summary>
        /// Once the window has loaded the company, its editors take typing; the address saved has the country, state
        /// and city picked in its lists.
        /// </summary>
        [Fact]
        public void MiEmpresaGuardaLaDireccionElegidaEnLasListas()
        {
            using (var empresa = new EmpresaBodega("empresarial_miempresa"))
            using (var ventanas = new Ventanas())
            {
                var s = empresa.Sesion;
                // The company the window loads; its RFC is the sign, awaited below, that the load
                // has ended.
                new EmpresaXpo(s) { RazonSocial = "EMPRESA DE PRUEBA", RFC = "AAA010101AAA" };
                // Single fails unless the store already holds exactly one country; the new state
                // hangs from it.
                var estado = new Estado(s) { Nombre = "NUEVO LEÓN", Pais = s.Query<Pais>().Single() };
                new Ciudad(s) { Nombre = "SAN PEDRO GARZA GARCÍA", Estado = estado };
                // A second city, so comboCiudad offers a real choice and the saved city can't be
                // its only entry.
                new Ciudad(s) { Nombre = "MONTERREY", Estado = estado };
                s.CommitChanges();

                using (var forma = new EditarEmpresa())
                {
                    forma.Show();
                    // The editors are checked and filled only after the window shows the loaded
                    // RFC and has enabled Guardar.
                    Ventanas.Espera(() => Ventanas.Campo<TextEdit>(forma, "txtRFC").Text == "AAA010101AAA" && Ventanas.Campo<SimpleButton>(forma, "btnGuardar").Enabled);
                    var calle = Ventanas.Campo<TextEdit>(forma, "txtCalle");
                    Assert.True(calle.Enabled && Ventanas.Campo<ComboBoxEdit>(forma, "comboPais").Enabled, "los campos de la dirección quedan deshabilitados");
                    calle.Text = "AV. BENITO JUÁREZ";
                    Ventanas.Campo<TextEdit>(forma, "txtNumExt").Text = "250";
                    Ventanas.Campo<TextEdit>(forma, "txtColonia").Text = "CENTRO";
                    Ventanas.Campo<TextEdit>(forma, "txtCodigoPostal").Text = "64000";
                    // Picked country first, then state, then city; each Elige asserts that its
                    // entry is in the list at that moment.
                    Elige(forma, "comboPais", "MÉXICO");
                    Elige(forma, "comboEstado", "NUEVO LEÓN");
                    Elige(forma, "comboCiudad", "MONTERREY");
                    Ventanas.Invoca(forma, "BtnGuardarClick", forma, EventArgs.Empty);
                    // Ventanas collects message boxes; Single below also fails if the save raised
                    // a second one.
                    Ventanas.Espera(() => ventanas.Mensajes.Count > 0);
                    Assert.Equal("Empresa actualizada correctamente!", ventanas.Mensajes.Single());
                }

                // A new session reads the saved rows from the store, not the objects still held by
                // empresa.Sesion.
                using (var sesion = empresa.NuevaSesion())
                {
                    var direccion = sesion.Query<EmpresaXpo>().Single().Direccion;
                    Assert.Equal("AV. BENITO JUÁREZ", direccion.Calle);
                    Assert.Equal("64000", direccion.CodigoPostal);
                    Assert.Equal("MÉXICO", direccion.Pais.Nombre);
                    Assert.Equal("NUEVO LEÓN", direccion.Estado.Nombre);
                    Assert.Equal("MONTERREY", direccion.Ciudad.Nombre);
                }
            }
        }

        /// <summary>
        /// The company brought from the earlier edition (Migración Plus a PyME) without a donation authorization date:
        /// its data is saved all the same.
        /// </summary>
        [Fact]
        public void EmpresaImportadaSinFechaDeDonativoSeGuarda()
        {
            using (var empresa = new EmpresaBodega("empresarial_importada"))
            using (new Ventanas())
            {
                new EmpresaXpo(empresa.Sesion) { RazonSocial = "EMPRESA DE PRUEBA", RFC = "AAA010101AAA" };
                empresa.Sesion.CommitChanges();
                var dt = new DataTable();
                // All these columns are typed as strings; the two image columns added next hold
                // byte arrays.
                foreach (var columna in new[] { "RazonSocial", "InfoAdicional", "CorreoElectronico", "STelefonos", "CURP", "Estado", "Ciudad", "Localidad", "Calle", "Colonia",
                    "NumeroInterior", "NumeroExterior", "CodigoPostal", "NoOficioAutorizacionDonativo", "FechaOficioAutorizacionDonativo", "LeyendasDonativos", "NumeroRegistroPatronal" })
                    dt.Columns.Add(columna);
                dt.Columns.Add("ImagenBytes", typeof(byte[]));
                dt.Columns.Add("CedulaImagenDonativoBytes", typeof(byte[]));
                // Rows.Add fills the columns in order, so these 13 values run from RazonSocial to
                // CodigoPostal and the later columns keep their defaults.
                var fila = dt.Rows.Add("ABARROTES LA ESPERANZA", "", "ventas@example.com", "8181234567", "", "NUEVO LEÓN", "MONTERREY", "", "AV. JUÁREZ", "CENTRO", "", "250", "64000");
                // The missing donation authorization date, the case this test checks.
                fila["FechaOficioAutorizacionDonativo"] = DBNull.Value;

                // True is the method's report that the data was saved; the assertion on the new
                // session checks the row itself.
                Assert.True(EmpresaManagementXpo.ToUpdateFromPlus(dt, empresa.Sesion, null));
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal("ABARROTES LA ESPERANZA", sesion.Query<EmpresaXpo>().Single().RazonSocial);
            }
        }

        /// <summary>Picks the entry of a combo's list, as the user does.</summary>
        private static void Elige(object forma, string combo, string texto)
        {
            var lista = Ventanas.Campo<ComboBoxEdit>(forma, combo);
            // Entries are compared by their text; when none matches, FindIndex gives -1, which
            // clears the selection and fails the next assertion.
            lista.SelectedIndex = lista.Properties.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == texto);
            Assert.NotEqual(-1, lista.SelectedIndex);
        }
    }
}
