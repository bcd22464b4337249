using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.empresarial.facturacion.TPVNomina;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using Enterprise.Tests.Pyme;
using Enterprise.Tests.Rest;
using NominaKernel.entities.orm;
using pymeClient.Brokers.Rest.Auth;
using Xunit;

namespace Enterprise.Tests.NominaTpv
{
    /// <summary>
    /// The payroll point of sale (TPVTelvovia) as the payroll kernel drives it: the receipt of an employee with his
    /// perceptions and deductions, then its stamping and saving as a CFD.
    /// </summary>
    [Collection("SofiServer")]
    public class ReciboNominaTests
    {
        private static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";
        private static readonly XNamespace Nom = "http://www.sat.gob.mx/nomina";
        private static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";

        public ReciboNominaTests(ServidorSofiFixture sofi)
        {
        }

        [Fact]
        public void ReciboDelEmpleadoLlevaSuComplementoConTotalesQueCuadranYSeTimbra()
        {
            using (var empresa = new EmpresaBodega("nomina_recibo"))
            using (var ventanas = new Ventanas())
            using (var tpv = new TPVTelvovia(false))
            {
                var idEmpleado = PreparaEmpresaYEmpleado(empresa);
                // The program's start (Bienvenida2) writes the stylesheets of the original chain that sealing reads.
                DRATELIN.Utils.CfdiUtil.CreateFilesXslt(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nomina_xslt") + System.IO.Path.DirectorySeparatorChar);
                var empleado = tpv.Session.GetObjectByKey<Empleado>(idEmpleado);

                var xml = tpv.GeneraCFDINomina(empleado, "PAGO DE NOMINA", "Transferencia", "PAGO EN UNA SOLA EXHIBICION",
                    new DateTime(2026, 12, 15), new DateTime(2026, 12, 1), new DateTime(2026, 12, 15), 15, "Recibo de prueba");

                var comprobante = XDocument.Parse(Encoding.UTF8.GetString(xml).TrimStart('\uFEFF')).Root;
                var nomina = comprobante.Descendants(Nom + "Nomina").Single();
                var percepciones = nomina.Element(Nom + "Percepciones");
                var deducciones = nomina.Element(Nom + "Deducciones");
                Assert.Equal(2, percepciones.Elements(Nom + "Percepcion").Count());
                Assert.Equal(2, deducciones.Elements(Nom + "Deduccion").Count());
                Assert.Equal(5000m, Valor(percepciones, "TotalGravado"));
                Assert.Equal(500m, Valor(percepciones, "TotalExento"));
                Assert.Equal(520m, Valor(deducciones, "TotalGravado") + Valor(deducciones, "TotalExento"));
                Assert.Equal("E001", (string)nomina.Attribute("NumEmpleado"));
                Assert.Equal("002", (string)nomina.Attribute("Banco"));
                // The receipt's amounts are the complement's: the perceptions are its subtotal, the deductions its
                // discount, and what is paid the rest.
                Assert.Equal(5500m, Valor(comprobante, "subTotal"));
                Assert.Equal(520m, Valor(comprobante, "descuento"));
                Assert.Equal(4980m, Valor(comprobante, "total"));
                Assert.Equal(400m, Valor(comprobante.Descendants(Cfdi + "Retencion").Single(), "importe"));

                Assert.True(tpv.TimbraCFDINomina_3_2(new DateTime(2026, 12, 15), "juan@example.com", "Recibo de prueba", xml),
                    string.Join(" | ", ventanas.Mensajes));
                // After its PDF the stamped receipt is offered to be mailed to the employee.
                Assert.Contains(ventanas.Mensajes, m => m.StartsWith("Ventana: MailSend"));

                using (var sesion = empresa.NuevaSesion())
                {
                    var cfd = sesion.Query<NominaKernel.entities.orm.XpoDB.CFD>().Single();
                    Assert.True(cfd.HaveNominaComplement);
                    Assert.Equal("E001", cfd.CodigoEmpleado);
                    Assert.Equal(4980m, cfd.Total);
                    Assert.False(string.IsNullOrEmpty(cfd.Uuid));
                    var timbrado = XDocument.Parse(Encoding.UTF8.GetString(sesion.GetObjectByKey<StreamXpo>(cfd.Xml).ContentBytes).TrimStart('\uFEFF')).Root;
                    Assert.Equal(cfd.Uuid, (string)timbrado.Descendants(Tfd + "TimbreFiscalDigital").Single().Attribute("UUID"));
                    Assert.False(string.IsNullOrEmpty((string)timbrado.Attribute("sello")));
                    Assert.Equal(5000m, Valor(timbrado.Descendants(Nom + "Percepciones").Single(), "TotalGravado"));
                    Assert.Equal(4980m, Valor(timbrado, "total"));
                }
            }
        }

        [Fact]
        public void ReciboEditadoEnLaVentanaRetieneElIsrAparteDelDescuento()
        {
            using (var empresa = new EmpresaBodega("nomina_ventana"))
            using (var tpv = new TPVTelvovia(false))
            {
                var idEmpleado = PreparaEmpresaYEmpleado(empresa);
                var empleado = tpv.Session.GetObjectByKey<Empleado>(idEmpleado);
                byte[] xml = null;
                // The window is accepted once it shows the employee's perceptions and deductions, as TERMINAR ends it
                // (its handler also names WPF's MessageBox, which Mono does not have, so it is not run here).
                var terminar = new System.Windows.Forms.Timer { Interval = 100 };
                terminar.Tick += (o, e) =>
                {
                    if (!tpv.Visible) return;
                    terminar.Stop();
                    tpv.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                terminar.Start();

                tpv.GeneraEntornoNomina(ref empleado, "PAGO DE NOMINA", "Transferencia", "PAGO EN UNA SOLA EXHIBICION", ref xml,
                    new DateTime(2026, 12, 15), new DateTime(2026, 12, 1), new DateTime(2026, 12, 15), 15, "Recibo de prueba");

                Assert.NotNull(xml);
                var comprobante = XDocument.Parse(Encoding.UTF8.GetString(xml).TrimStart('\uFEFF')).Root;
                var deducciones = comprobante.Descendants(Nom + "Deducciones").Single();
                Assert.Equal(520m, Valor(deducciones, "TotalGravado") + Valor(deducciones, "TotalExento"));
                Assert.Equal(5500m, Valor(comprobante, "subTotal"));
                // In the payroll window the discount holds the deductions but ISR, which goes as the withholding.
                Assert.Equal(120m, Valor(comprobante, "descuento"));
                Assert.Equal(400m, Valor(comprobante.Descendants(Cfdi + "Retencion").Single(), "importe"));
                Assert.Equal(4980m, Valor(comprobante, "total"));
                Assert.Equal("002180000000000001", (string)comprobante.Descendants(Nom + "Nomina").Single().Attribute("CLABE"));
            }
        }

        /// <summary>
        /// Empleado > Buscar in the payroll terminal (FBuscarEmpleado): of two employees, the RFC typed lists only his, and
        /// the one accepted becomes the terminal's employee.
        /// </summary>
        [Fact]
        public void BuscarEncuentraAlEmpleadoPorSuRfc()
        {
            using (var empresa = new EmpresaBodega("nomina_buscar"))
            using (var ventanas = new Ventanas())
            {
                PreparaEmpresaYEmpleado(empresa);
                new Empleado(empresa.Sesion) { NombreCompleto = "MARIA LOPEZ RUIZ", RazonSocial = "MARIA LOPEZ RUIZ", RFC = "LORM850202CD3", Codigo = "E002" };
                empresa.Sesion.CommitChanges();
                string[] listados = null;
                // The search, as the cashier works it: the RFC typed, Buscar, the one listed accepted.
                ventanas.Dialogo = f =>
                {
                    if (!(f is FBuscarEmpleado) || !f.Visible) return false;
                    var texto = Ventanas.Campo<DevExpress.XtraEditors.TextEdit>(f, "teDesc");
                    var empleados = Ventanas.Campo<DevExpress.XtraEditors.ListBoxControl>(f, "lbcEmpleados");
                    if (Ventanas.Campo<System.ComponentModel.BackgroundWorker>(f, "workerBuscaClienteByNombre").IsBusy) return true;
                    if (texto.Text != "PELJ800101AB1")
                    {
                        texto.Text = "PELJ800101AB1";
                        Ventanas.Invoca(f, "SbBuscarClick", f, EventArgs.Empty);
                    }
                    else if (listados == null && empleados.Items.Count > 0)
                    {
                        listados = empleados.Items.Cast<Empleado>().Select(e => e.NombreCompleto).ToArray();
                        empleados.SelectedIndex = 0;
                        Ventanas.Invoca(f, "SbAceptarClick", f, EventArgs.Empty);
                    }
                    return true;
                };
                ExplicitUnitOfWork sesion;
                using (var tpv = new TPVTelvovia(false))
                {
                    sesion = tpv.Session;
                    tpv.Show();
                    Ventanas.Invoca(tpv, "buscarToolStripMenuItem_Click", tpv, EventArgs.Empty);
                    Assert.Equal(new[] { "JUAN PEREZ LOPEZ" }, listados);
                    Assert.Equal("PELJ800101AB1", Ventanas.Campo<DevExpress.XtraEditors.TextEdit>(tpv, "txtRfcCliente").Text);
                }
                // The terminal's transaction over the employee it reloaded ends with its window.
                sesion.RollbackTransaction();
            }
        }

        /// <summary>
        /// Registrar in the payroll terminal: the employee registered is offered in its employee combo, and his receipt is stamped.
        /// </summary>
        [Fact]
        public void EmpleadoRegistradoEnLaTerminalSeOfreceEnSuComboYSuReciboSeTimbra()
        {
            using (var empresa = new EmpresaBodega("nomina_registro"))
            using (var ventanas = new Ventanas())
            {
                PreparaEmpresaYEmpleado(empresa);
                long idEmpleado;
                using (var tpv = new TPVTelvovia(false))
                {
                    tpv.Show();
                    var registrada = false;
                    ventanas.Dialogo = f =>
                    {
                        var forma = f as NominaKernel.formas.Nomina.RegistrarEmpleado;
                        if (forma == null || registrada) return forma != null;
                        registrada = true;
                        Ventanas.Campo<TextEdit>(forma, "teCodigo").Text = "E002";
                        Ventanas.Campo<TextEdit>(forma, "teNombre").Text = "Maria Lodi Diaz";
                        Ventanas.Campo<TextEdit>(forma, "teRfc").Text = "LODM850505XY2";
                        Ventanas.Campo<TextEdit>(forma, "teCurp").Text = "LODM850505MDFPZR08";
                        Ventanas.Campo<TextEdit>(forma, "teNss").Text = "98765432109";
                        Ventanas.Campo<ComboBoxEdit>(forma, "cbDepartamento").Text = "Almacen";
                        Ventanas.Campo<ComboBoxEdit>(forma, "cbPuesto").Text = "Almacenista";
                        Ventanas.Campo<ComboBoxEdit>(forma, "cbTipoContrato").SelectedIndex = 0;
                        Ventanas.Campo<ComboBoxEdit>(forma, "cbTipoJornada").SelectedIndex = 0;
                        Ventanas.Campo<ComboBoxEdit>(forma, "cbPeriodicidadPago").Text = "Semanal";
                        Ventanas.Campo<TextEdit>(forma, "teClabe").Text = "002180000000000002";
                        Ventanas.Campo<SpinEdit>(forma, "seSalarioDiarioIntegrado").Value = 280m;
                        Ventanas.Campo<ComboBoxEdit>(forma, "cbEstado").SelectedIndex = 0;
                        Ventanas.Campo<TextEdit>(forma, "teCalle").Text = "CALLE 8";
                        Ventanas.Campo<TextEdit>(forma, "teCodigoPostal").Text = "06100";
                        // Saved after this tick, as a click would: its confirmation is answered by the next ticks.
                        forma.BeginInvoke((Action)(() => Ventanas.Invoca(forma, "SbGuardarClick", null, EventArgs.Empty)));
                        return true;
                    };
                    Ventanas.Invoca(tpv, "registrarToolStripMenuItem_Click", null, EventArgs.Empty);

                    Assert.Contains("Empleado registrado correctamente", ventanas.Mensajes);
                    var empleado = Ventanas.Campo<ComboBoxEdit>(tpv, "comboClientes").Properties.Items.OfType<Empleado>().Single(x => x.Codigo == "E002");
                    Assert.Equal("MARIA LODI DIAZ", empleado.RazonSocial);
                    Assert.Equal("ALMACEN", empleado.Departamento.Nombre);
                    // His salary, a perception of the company's catalog.
                    Asigna(empleado, tpv.Session.Query<PercepcionDeduccion>().Single(x => x.Clave == "P001"), 4200m, 0m);
                    tpv.Session.CommitChanges();
                    idEmpleado = empleado.IdPersona;
                }

                // The payroll kernel stamps the receipt of his period through the terminal, as its adapter does.
                using (var tpv = new TPVTelvovia(false))
                {
                    DRATELIN.Utils.CfdiUtil.CreateFilesXslt(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nomina_xslt") + System.IO.Path.DirectorySeparatorChar);
                    var xml = tpv.GeneraCFDINomina(tpv.Session.GetObjectByKey<Empleado>(idEmpleado), "PAGO DE NOMINA", "Transferencia", "PAGO EN UNA SOLA EXHIBICION",
                        new DateTime(2026, 12, 15), new DateTime(2026, 12, 1), new DateTime(2026, 12, 15), 15, "");
                    Assert.True(tpv.TimbraCFDINomina_3_2(new DateTime(2026, 12, 15), "", "", xml), string.Join(" | ", ventanas.Mensajes));
                }
                using (var sesion = empresa.NuevaSesion())
                {
                    var cfd = sesion.Query<NominaKernel.entities.orm.XpoDB.CFD>().Single();
                    Assert.Equal("E002", cfd.CodigoEmpleado);
                    Assert.Equal("LODM850505XY2", cfd.ReceptorRFC);
                    Assert.False(string.IsNullOrEmpty(cfd.Uuid));
                }
            }
        }

        /// <summary>
        /// TERMINAR stores a receipt only when IsValidForStored lets it (its handler also names WPF's MessageBox, which Mono
        /// does not have, so the check is run by itself here): one without an employee, or without the service of the
        /// payment, is refused with its notice.
        /// </summary>
        [Fact]
        public void ReciboSinEmpleadoOSinServicioNoSeGuarda()
        {
            using (var empresa = new EmpresaBodega("nomina_sin_empleado"))
            using (var ventanas = new Ventanas())
            using (var tpv = new TPVTelvovia(false))
            {
                PreparaEmpresaYEmpleado(empresa);
                tpv.Show();
                Assert.False(tpv.IsValidForStored());
                var combo = Ventanas.Campo<ComboBoxEdit>(tpv, "comboClientes");
                combo.SelectedItem = combo.Properties.Items.OfType<Empleado>().Single();
                Assert.False(tpv.IsValidForStored());
                // The user leaves the terminal: what it read in its own transaction is let go.
                tpv.Session.RollbackTransaction();

                Assert.Equal(new[] { "Seleccione el empleado del recibo de nómina.", "Agregue el servicio del pago de nómina." }, ventanas.Mensajes);
            }
        }

        private static decimal Valor(XElement elemento, string atributo)
        {
            return decimal.Parse((string)elemento.Attribute(atributo), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The company's fiscal data, the branch's CSD and a folio, the stamping account, and an employee paid a salary
        /// (taxed) and pantry vouchers (exempt), from whom ISR and IMSS are withheld.
        /// </summary>
        internal static long PreparaEmpresaYEmpleado(EmpresaBodega empresa)
        {
            // The schema as the program's start leaves it (its SQL ladder), with the CFDI tables that stamping reads.
            MySQLI.UpdateSchemaeEmpresa();
            var s = empresa.Sesion;
            var csd = new CertificadoSat("AAA010101AAA", "30001000000300023708");
            var pais = s.Query<Pais>().First();
            new EmpresaXpo(s)
            {
                RazonSocial = "EMPRESA DE PRUEBA", RFC = "AAA010101AAA", NumeroDeRegistroPatronal = "Y5412345109",
                Direccion = new DireccionXpo(s) { Calle = "AV. REFORMA", CodigoPostal = "06000", Colonia = "CENTRO", Pais = pais }
            };
            empresa.Sucursal.NumeroCetificado = csd.NoCertificado;
            empresa.Sucursal.PasswordFactura = CertificadoSat.Password;
            empresa.Sucursal.LlavePrivada = new StreamXpo(s) { ContentBytes = csd.Key, Length = csd.Key.Length };
            empresa.Sucursal.CertificadoDigital = new StreamXpo(s) { ContentBytes = csd.Cer, Length = csd.Cer.Length };
            new FolioCfdiXpo(s) { Serie = "N", NFolio = 1, Sucursal = empresa.Sucursal, IsActive = true, FechaIngreso = DateTime.Now };

            var empleado = new Empleado(s)
            {
                NombreCompleto = "JUAN PEREZ LOPEZ", RazonSocial = "JUAN PEREZ LOPEZ", RFC = "PELJ800101AB1", CURP = "PELJ800101HDFRPN09",
                Codigo = "E001", Nss = "12345678901", TipoRegimen = 2, RiesgoPuesto = 1, Banco = 2, CLABE = "002180000000000001",
                CorreoElectronico = "juan@example.com",
                FechaIngreso = new DateTime(2020, 1, 6), NoDiasLaborales = 15, SalarioDiarioIntegrado = 350m,
                Departamento = new Departamento(s) { Nombre = "VENTAS" }, Puesto = new Puesto(s) { Descripcion = "VENDEDOR" },
                TipoContrato = new TipoContrato(s) { Descripcion = "Base" }, TipoJornada = new TipoJornada(s) { Descripcion = "Diurna" },
                PeriocidadPago = new PeriodicidadPago(s) { Descripcion = "Quincenal" },
                Direccion = new Direccion(s) { Calle = "CALLE 5", CodigoPostal = "06100", Colonia = "ROMA", Pais = pais, Estado = new Estado(s) { Nombre = "CIUDAD DE MÉXICO", Pais = pais } }
            };
            Asigna(empleado, Concepto(s, "P001", "Sueldo", true, 1), 5000m, 0m);
            Asigna(empleado, Concepto(s, "P029", "Vales de despensa", true, 29), 0m, 500m);
            Asigna(empleado, Concepto(s, "D002", "ISR", false, 2), 400m, 0m);
            Asigna(empleado, Concepto(s, "D001", "Seguridad social", false, 1), 120m, 0m);
            s.CommitChanges();

            EmpresaSingleton.SucursalActiva = new Auxiliares.SucursalAux(empresa.Sucursal);
            EmpresaSingleton.Configuracion.CodeAuth = new CodeAuth
            {
                CodeId = ServidorSofiFixture.CodeId, PasswordCodeId = ServidorSofiFixture.PasswordCodeId,
                UiddCliente = Guid.NewGuid().ToString(), UuidEquipo = Guid.NewGuid().ToString()
            };
            return empleado.IdPersona;
        }

        internal static PercepcionDeduccion Concepto(UnitOfWork s, string clave, string descripcion, bool percepcion, int tipo)
        {
            return new PercepcionDeduccion(s) { Clave = clave, Descripcion = descripcion, DescripcionSat = descripcion, IsPercepcion = percepcion, TipoPercepcionDeduccion = tipo };
        }

        internal static void Asigna(Empleado empleado, PercepcionDeduccion concepto, decimal gravado, decimal exento)
        {
            empleado.EmpleadoPercepcionDeduccion.Add(new EmpleadoPercepcionDeduccion((UnitOfWork)empleado.Session)
            {
                PercepcionDeduccion = concepto, IsFijo = true, Importe = gravado + exento, ImporteGravadoIsr = gravado, ImporteExcentoIsr = exento
            });
        }
    }
}
