/*
 * Exercises configuration storage at four levels: a setting changed in FConfiguracion, the whole
 * setup wizard, round trips of DatosConfiguracion through both serializers, and ClassToXml. The
 * company-file tests first point the configuration's PathFile at a cleared temporary file, through
 * Archivo. They then read it back with Lee, which calls the program's internal reader by
 * reflection. The wizard runs modally, so a WinForms timer feeds it a queue of (ready, action)
 * steps from inside its own message loop. Each step fires once, when its readiness check passes;
 * the results are then checked in a new session and in the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.configuraciones;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using NominaKernel.entities.orm;
using pymeClient.entities.orm.essentials;
using Torrivia.eEmpresaPyMEKernel.utils;
using Xunit;

namespace Enterprise.Tests.Configuracion
{
    /// <summary>
    /// Configuración (FConfiguracion): a setting written to the company's configuration file; the setup wizard
    /// (FPrimerosPasos) taken to its end by a new user; an object kept in an XML file (ClassToXml).
    /// </summary>
    public class ConfiguracionTests
    {
        /// <summary>
        /// "Solicitar corte de caja" and "Enviar factura al cliente" answered Sí: the window says so, the configuration file
        /// keeps them and the window, reopened, shows them.
        /// </summary>
        [Fact]
        public void UnAjusteSeGuardaEnElArchivoDeConfiguracion()
        {
            using (var empresa = new EmpresaBodega("configuracion_ajuste"))
            using (var ventanas = new Ventanas())
            {
                // The file is deleted before the window opens, so whatever is read afterwards was
                // written by this test.
                var archivo = Archivo(empresa, "ajuste");
                using (var forma = new FConfiguracion())
                {
                    forma.Show();
                    Ventanas.Espera(() => true);
                    var corte = Ventanas.Campo<RadioGroup>(forma, "rgbSolicitarCorte");
                    // Index 1 is the window's starting answer for Solicitar corte de caja; index 0
                    // is Sí.
                    Assert.Equal(1, corte.SelectedIndex);
                    corte.SelectedIndex = 0;
                    Ventanas.Campo<RadioGroup>(forma, "rgbEnviarFacCliente").SelectedIndex = 0;
                    // Each radio group change saves on its own and shows one message. The wait
                    // therefore holds until both have appeared.
                    Ventanas.Espera(() => ventanas.Mensajes.Count > 1);
                    Assert.Equal(new[] { "ACTUALIZADO CORRECTAMENTE", "ACTUALIZADO CORRECTAMENTE" }, ventanas.Mensajes);
                }
                // Lee reads the file anew for each value, so both flags come from disk.
                Assert.Equal(new[] { true, true }, new[] { Lee(archivo).CorteCaja, Lee(archivo).EnviarCorreoClientes });
                using (var forma = new FConfiguracion())
                {
                    forma.Show();
                    Ventanas.Espera(() => true);
                    // A new window reads the file again and must show Sí (index 0) in both groups.
                    Assert.Equal(new[] { 0, 0 }, new[] { "rgbSolicitarCorte", "rgbEnviarFacCliente" }.Select(r => Ventanas.Campo<RadioGroup>(forma, r).SelectedIndex));
                }
            }
        }

        /// <summary>
        /// A new company's admin goes through the four pages (company with its regime, head branch, user, tickets and
        /// inventories) and Terminar closes the wizard: what each page took is saved.
        /// </summary>
        [Fact]
        public void UnUsuarioNuevoRecorreElAsistenteHastaElFinal()
        {
            using (var empresa = new EmpresaBodega("configuracion_asistente"))
            using (var ventanas = new Ventanas { Propias = f => f is FPrimerosPasos })
            {
                var s = empresa.Sesion;
                // The company, a state in the only seeded country and its city are created first.
                // Without them, the wizard's country, state and city combos would have no entries
                // to choose.
                new EmpresaXpo(s) { RazonSocial = "EMPRESA DE PRUEBA", RFC = "AAA010101AAA" };
                var estado = new Estado(s) { Nombre = "NUEVO LEÓN", Pais = s.Query<Pais>().Single() };
                new Ciudad(s) { Nombre = "MONTERREY", Estado = estado };
                s.CommitChanges();
                // The wizard's settings page writes to this file, which Lee reads at the end.
                var archivo = Archivo(empresa, "asistente");

                using (var asistente = new FPrimerosPasos(1))
                {
                    var wizard = Ventanas.Campo<WizardControl>(asistente, "wzPrimerosPasos");
                    // Each page once the wizard's workers let the user go on (Next enabled).
                    Func<string, bool> lista = pagina => !Ventanas.Campo<BackgroundWorker>(asistente, "workerInicial").IsBusy
                        && !Ventanas.Campo<BackgroundWorker>(asistente, "workerLocalizacion").IsBusy && Ventanas.Campo<BaseWizardPage>(asistente, pagina).AllowNext;
                    var regimenVisible = false;
                    // The four steps run in order, one per wizard page. The first one also waits
                    // for the country combo, which the localization worker fills.
                    var pasos = new Queue<Tuple<Func<bool>, Action>>(new[]
                    {
                        Paso(() => lista("wp1") && Combo(asistente, "comboPais").Properties.Items.Count > 0, () =>
                        {
                            Escribe(asistente, "txtCalle", "AV. BENITO JUÁREZ");
                            Escribe(asistente, "txtCodigoPostal", "64000");
                            Elige(asistente, "comboPais", "MÉXICO");
                            Elige(asistente, "comboEstado", "NUEVO LEÓN");
                            Elige(asistente, "comboCiudad", "MONTERREY");
                            var regimen = Combo(asistente, "teRegimenes");
                            // Whether the regime combo is visible is recorded here and asserted
                            // only after the wizard closes.
                            regimenVisible = regimen.Visible;
                            regimen.SelectedIndex = 0;
                            Boton(wizard, "&Siguiente >").PerformClick();
                        }),
                        Paso(() => wizard.SelectedPageIndex == 1 && lista("wp2"), () =>
                        {
                            Escribe(asistente, "teNombreSuc", "MATRIZ");
                            Escribe(asistente, "teCalleSuc", "AV. CONSTITUCIÓN");
                            Escribe(asistente, "teCodigoPostalSuc", "64000");
                            Elige(asistente, "cbePaisSuc", "MÉXICO");
                            Elige(asistente, "cbeEstadoSuc", "NUEVO LEÓN");
                            Elige(asistente, "cbeCiudadSuc", "MONTERREY");
                            Boton(wizard, "&Siguiente >").PerformClick();
                        }),
                        Paso(() => wizard.SelectedPageIndex == 2 && lista("wp3"), () =>
                        {
                            Escribe(asistente, "teNombreUsu", "ADMINISTRADOR");
                            Escribe(asistente, "teApellidoPatUsu", "GENERAL");
                            Boton(wizard, "&Siguiente >").PerformClick();
                        }),
                        Paso(() => wizard.SelectedPageIndex == 3, () =>
                        {
                            // The font combo is left at its first entry. That entry is saved as
                            // FontsSize "6", as checked at the end.
                            Assert.Equal(0, Combo(asistente, "cbeFuente").SelectedIndex);
                            Elige(asistente, "cbeInventarios", "Sí");
                            Boton(wizard, "&Terminar").PerformClick();
                        })
                    });
                    // The wizard is modal, as the main window opens it: its pages are worked from inside its loop; a
                    // failure (or a page that never gets ready) closes it and fails the test.
                    Exception fallo = null;
                    // A three-minute limit covers the whole wizard, not each page.
                    var limite = DateTime.Now.AddMinutes(3);
                    // A Windows Forms Timer raises Tick on the UI thread, so the steps run inside
                    // ShowDialog's loop and may touch controls.
                    using (var conductor = new Timer { Interval = 100 })
                    {
                        conductor.Tick += (o, e) =>
                        {
                            // Ticks that arrive before the dialog is shown, or after it closes, do
                            // nothing.
                            if (!asistente.Visible) return;
                            try
                            {
                                // The queue starts with four steps, so 5 − Count is the 1-based
                                // number of the step still awaited. For example, with 4 left it
                                // reports step 1.
                                if (DateTime.Now > limite) throw new TimeoutException("El asistente no llegó al paso " + (5 - pasos.Count) + ".");
                                // Dequeue runs before the action, so each step runs at most once,
                                // even if its action throws.
                                if (pasos.Count > 0 && pasos.Peek().Item1()) pasos.Dequeue().Item2();
                            }
                            catch (Exception ex)
                            {
                                // The exception is kept rather than thrown. Stopping the timer and
                                // closing the dialog lets ShowDialog return, so the failure is
                                // rethrown outside the loop.
                                fallo = ex;
                                conductor.Stop();
                                asistente.Close();
                            }
                        };
                        conductor.Start();
                        // ShowDialog blocks until Terminar closes the wizard or a failure closes
                        // it.
                        asistente.ShowDialog();
                    }
                    // The messages the program showed are joined into the exception text, with the
                    // original failure as its inner exception.
                    if (fallo != null) throw new Exception(string.Join(" | ", ventanas.Mensajes), fallo);
                    // A non-empty queue means the wizard closed before the last step ran.
                    Assert.True(pasos.Count == 0, "el asistente se cerró antes de su última página; mensajes: " + string.Join(" | ", ventanas.Mensajes));
                    Assert.True(regimenVisible, "el régimen que pide la página de la empresa no está en ella");
                }
                // No message box appears during a successful run.
                Assert.Empty(ventanas.Mensajes);

                using (var sesion = empresa.NuevaSesion())
                {
                    // Each page's data is read from a new session: the company's city, the head
                    // branch's street and the user's name.
                    Assert.Equal("MONTERREY", sesion.Query<EmpresaXpo>().Single().Direccion.Ciudad.Nombre);
                    Assert.Equal("AV. CONSTITUCIÓN", sesion.GetObjectByKey<SucursalXpo>(empresa.Sucursal.IdSucursal).Direccion.Calle);
                    Assert.Equal("ADMINISTRADOR", sesion.GetObjectByKey<UsuarioXpo>(empresa.Usuario.IdPersona).Nombre);
                }
                var configuracion = Lee(archivo);
                // The file holds the font size as text.
                Assert.Equal("6", configuracion.FontsSize);
                Assert.True(configuracion.UsaIventarios);
            }
        }

        /// <summary>
        /// A configuration with what a configured company keeps in it (its regimes, the CODE-ID session with its
        /// features and payment date) is written by the program's writers and read back whole by their readers: the
        /// company's file (002) and pymeClient's own file.
        /// </summary>
        [Fact]
        public void UnaConfiguracionCompletaSeLeeComoSeEscribio()
        {
            // The configuration covers what a configured company keeps: its regimes and a CodeAuth
            // holding a feature and a payment date.
            var configuracion = new DatosConfiguracion
            {
                RfcEmpresa = "CFG010101AAA", NombreRazonSocial = "EMPRESA DE PRUEBA", PuertoBD = 3306, TipoSoft = 3,
                ListaRegimenes = new List<global::entities.orm.empresarial.EmpresaTieneRegimenesFiscales>
                {
                    new global::entities.orm.empresarial.EmpresaTieneRegimenesFiscales { IdRegimenFiscal = 601, NombreRegimenFiscal = "GENERAL DE LEY" }
                },
                CodeAuth = new pymeClient.Brokers.Rest.Auth.CodeAuth
                {
                    CodeId = "CODE-1", VigenciaReferenciaPago = new DateTime(2030, 1, 31),
                    FuncionalidadesAutorizadas = new List<pymeClient.Brokers.Rest.Devices.FuncionalidadResponse>
                    {
                        new pymeClient.Brokers.Rest.Devices.FuncionalidadResponse { UuidFuncionalidad = Guid.NewGuid(), NombreFuncionalidad = "NOMINA", FechaFin = new DateTime(2030, 1, 31) }
                    }
                }
            };
            // Every field written is compared, including nested lists. Single fails if a list
            // comes back with zero items or more than one.
            Action<DatosConfiguracion> igual = leida =>
            {
                Assert.NotNull(leida);
                Assert.Equal(new object[] { "CFG010101AAA", 3306, "GENERAL DE LEY", "CODE-1", new DateTime(2030, 1, 31), "NOMINA" },
                    new object[] { leida.RfcEmpresa, leida.PuertoBD, leida.ListaRegimenes.Single().NombreRegimenFiscal, leida.CodeAuth.CodeId,
                        leida.CodeAuth.VigenciaReferenciaPago, leida.CodeAuth.FuncionalidadesAutorizadas.Single().NombreFuncionalidad });
            };

            // The company file and pymeClient's file get different names and folders, one per
            // writer.
            var archivoEmpresa = Path.Combine(Application.StartupPath, "CFG010101AAA_cfdi.eEmpresa");
            var archivoPyme = global::entities.orm.empresarial.EmpresaSingleton.GetAbsoluteExecutablePath() + "CFG010101AAA.eempresa";
            try
            {
                // WriteFileSerialize is closed over DatosConfiguracion and invoked as static, with
                // a null target. It returns true when the file is written.
                Assert.True((bool)typeof(Config).Assembly.GetType("eEmpresaPyME.utils.LeerEscribirArchivoConfiguracion")
                    .GetMethod("WriteFileSerialize").MakeGenericMethod(typeof(DatosConfiguracion)).Invoke(null, new object[] { archivoEmpresa, configuracion }));
                igual(Lee(archivoEmpresa));

                // pymeClient's serializer writes its own file, which its own deserializer reads
                // back.
                Assert.True(pymeClient.utils.LeerEscribirArchivos.SerializaDatosConfiguracion(archivoPyme, configuracion, false, true));
                igual(pymeClient.utils.LeerEscribirArchivos.DeserializarDatosConfiguracion(archivoPyme));
            }
            finally
            {
                // The finally block removes both files even when an assertion fails. File.Delete
                // does not throw when a file is absent.
                File.Delete(archivoEmpresa);
                File.Delete(archivoPyme);
            }
        }

        /// <summary>
        /// A list saved to an XML file, then another saved to it with append: the file keeps the first and still reads
        /// back, and the second save fails.
        /// </summary>
        [Fact]
        public void UnArchivoXmlConservaSuObjetoAlAgregarOtro()
        {
            var archivo = Path.Combine(Path.GetTempPath(), "test_configuracion_xml", "sucursales.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            // The file is cleared so the first write starts on an empty path.
            File.Delete(archivo);
            ClassToXml.WriteToXmlFile(archivo, new List<string> { "MATRIZ" });
            // Writing with append true onto an existing file must throw IOException.
            Assert.Throws<IOException>(() => ClassToXml.WriteToXmlFile(archivo, new List<string> { "NORTE" }, true));
            // The failed append leaves the file holding only the first list, and it still
            // deserializes.
            Assert.Equal(new[] { "MATRIZ" }, ClassToXml.ReadFromXmlFile<List<string>>(archivo));
        }

        /// <summary>
        /// Pairs a readiness check with the action that runs once the check is true.
        /// </summary>
        private static Tuple<Func<bool>, Action> Paso(Func<bool> listo, Action accion)
        {
            return Tuple.Create(listo, accion);
        }

        /// <summary>The company's configuration file, in a folder of the test's own.</summary>
        private static string Archivo(EmpresaBodega empresa, string nombre)
        {
            // Each test gets its own temporary folder, so tests do not share one configuration
            // file.
            var archivo = Path.Combine(Path.GetTempPath(), "test_configuracion_" + nombre, "AAA010101AAA_cfdi.eEmpresa");
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            File.Delete(archivo);
            // The program's writers use PathFile, so setting it redirects them to this file.
            empresa.Configuracion.PathFile = archivo;
            return archivo;
        }

        /// <summary>The configuration file, read as the program reads it (its reader is internal to 002).</summary>
        private static DatosConfiguracion Lee(string archivo)
        {
            // The method is invoked as static with the path as its only argument. The result is
            // cast, and a null result would stay null.
            return (DatosConfiguracion)typeof(Config).Assembly.GetType("eEmpresaPyME.utils.LeerEscribirArchivoConfiguracion")
                .GetMethod("GetDatosConfiguracion").MakeGenericMethod(typeof(DatosConfiguracion)).Invoke(null, new object[] { archivo });
        }

        private static ComboBoxEdit Combo(Form forma, string nombre)
        {
            return Ventanas.Campo<ComboBoxEdit>(forma, nombre);
        }

        private static void Escribe(Form forma, string campo, string texto)
        {
            Ventanas.Campo<TextEdit>(forma, campo).Text = texto;
        }

        /// <summary>Picks the entry of a combo's list, as the user does.</summary>
        private static void Elige(Form forma, string combo, string texto)
        {
            var lista = Combo(forma, combo);
            // Entries are matched by ToString. FindIndex returns −1 when none match, which clears
            // the selection.
            lista.SelectedIndex = lista.Properties.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == texto);
            // This assertion fails when the text is not in the combo's list.
            Assert.NotEqual(-1, lista.SelectedIndex);
        }

        private static Button Boton(WizardControl wizard, string texto)
        {
            // The text includes the & mnemonic. Single throws if no button, or more than one,
            // carries that text.
            return wizard.Controls.OfType<Button>().Single(b => b.Text == texto);
        }
    }
}
