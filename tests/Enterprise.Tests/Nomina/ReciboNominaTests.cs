using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DRATELIN.Process;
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
using pymeClientPerformance.forms.empresarial.facturacion;
using Xunit;

namespace Enterprise.Tests.NominaTpv
{
    /// <summary>
    /// The payroll terminal (TPVTelvovia), opened from the employees window, and as the payroll kernel drives it: the
    /// receipt of an employee with his perceptions and deductions, then its stamping and saving as a CFD.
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

        /// <summary>
        /// The payroll terminal as a user reaches it: the "Terminal de nómina" button of the employees window that the
        /// "Empleados" tile opens, which has the integration adapter make it.
        /// </summary>
        internal static TPVTelvovia AbreTerminal()
        {
            var empleados = EmpleadosN12Tests.Abre();
            Ventanas.Campo<SimpleButton>(empleados, "sbTerminal").PerformClick();
            return System.Windows.Forms.Application.OpenForms.OfType<TPVTelvovia>().Last();
        }

        /// <summary>
        /// From the terminal, on a company whose address is long: the receipts of two employees with their payroll
        /// complement are stamped and kept once each with their UUID (what TERMINAR stamps), each under a folio of its
        /// own that is then used, while a refused stamp leaves its folio free; "Recibos de nómina" lists both and
        /// exports one.
        /// </summary>
        [Fact]
        public void DosRecibosSeTimbranYGuardanUnaVezYRecibosDeNominaLosListaYExportaUno()
        {
            var carpeta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "test_reports", "recibos_nomina");
            if (System.IO.Directory.Exists(carpeta)) System.IO.Directory.Delete(carpeta, true);
            System.IO.Directory.CreateDirectory(carpeta);
            using (var empresa = new EmpresaBodega("nomina_recibo"))
            using (var ventanas = new Ventanas())
            {
                var s = empresa.Sesion;
                var juan = s.GetObjectByKey<Empleado>(PreparaEmpresaYEmpleado(empresa));
                var maria = new Empleado(s)
                {
                    NombreCompleto = "MARIA LOPEZ RUIZ", RazonSocial = "MARIA LOPEZ RUIZ", RFC = "LORM850202CD3", CURP = "LORM850202MDFPZR05", Codigo = "E002",
                    Nss = "98765432109", TipoRegimen = 2, RiesgoPuesto = 1, FechaIngreso = juan.FechaIngreso, NoDiasLaborales = 15, SalarioDiarioIntegrado = 310m,
                    Departamento = juan.Departamento, Puesto = juan.Puesto, TipoContrato = juan.TipoContrato, TipoJornada = juan.TipoJornada, PeriocidadPago = juan.PeriocidadPago
                };
                Asigna(maria, s.Query<PercepcionDeduccion>().Single(x => x.Clave == "P001"), 4640m, 0m);
                foreach (var n in new[] { 2, 3, 4 })
                    new FolioCfdiXpo(s) { Serie = "N", NFolio = n, Sucursal = empresa.Sucursal, IsActive = true, FechaIngreso = DateTime.Now };
                s.CommitChanges();
                // The program's start (Bienvenida2) writes the stylesheets of the original chain that sealing reads.
                DRATELIN.Utils.CfdiUtil.CreateFilesXslt(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nomina_xslt") + System.IO.Path.DirectorySeparatorChar);
                var tpv = AbreTerminal();
                var recibos = new[] { juan.IdPersona, maria.IdPersona }.Select(id => tpv.GeneraCFDINomina(tpv.Session.GetObjectByKey<Empleado>(id), "PAGO DE NOMINA",
                    "Transferencia", "PAGO EN UNA SOLA EXHIBICION", new DateTime(2026, 12, 15), new DateTime(2026, 12, 1), new DateTime(2026, 12, 15), 15, "")).ToList();

                var comprobante = XDocument.Parse(Encoding.UTF8.GetString(recibos[0]).TrimStart('\uFEFF')).Root;
                var nomina = comprobante.Descendants(Nom + "Nomina").Single();
                Assert.Equal(new object[] { "E001", "002", 5000m, 500m }, new object[] { (string)nomina.Attribute("NumEmpleado"), (string)nomina.Attribute("Banco"),
                    Valor(nomina.Element(Nom + "Percepciones"), "TotalGravado"), Valor(nomina.Element(Nom + "Percepciones"), "TotalExento") });
                // The perceptions are the receipt's subtotal, the deductions but ISR its discount, ISR its withholding.
                Assert.Equal(new[] { 5500m, 120m, 4980m, 400m }, new[] { Valor(comprobante, "subTotal"), Valor(comprobante, "descuento"), Valor(comprobante, "total"),
                    Valor(comprobante.Descendants(Cfdi + "Retencion").Single(), "importe") });
                foreach (var xml in recibos)
                    Assert.True(tpv.TimbraCFDINomina_3_2(new DateTime(2026, 12, 15), "juan@example.com", "Recibo de prueba", xml), string.Join(" | ", ventanas.Mensajes));
                // After its PDF each stamped receipt is offered to be mailed to the employee.
                Assert.Equal(2, ventanas.Mensajes.Count(m => m.StartsWith("Ventana: MailSend")));

                List<string> uuids;
                using (var sesion = empresa.NuevaSesion())
                {
                    var cfds = sesion.Query<NominaKernel.entities.orm.XpoDB.CFD>().OrderBy(x => x.CodigoEmpleado).ToList();
                    Assert.Equal(new[] { "E001", "E002" }, cfds.Select(x => x.CodigoEmpleado));
                    Assert.Equal(new[] { 4980m, 4640m }, cfds.Select(x => x.Total));
                    Assert.True(cfds[0].LugarExpedicion.Length > 100, cfds[0].LugarExpedicion);
                    foreach (var cfd in cfds)
                    {
                        var timbrado = XDocument.Parse(Encoding.UTF8.GetString(sesion.GetObjectByKey<StreamXpo>(cfd.Xml).ContentBytes).TrimStart('\uFEFF')).Root;
                        Assert.Equal(cfd.Uuid, (string)timbrado.Descendants(Tfd + "TimbreFiscalDigital").Single().Attribute("UUID"));
                        Assert.False(string.IsNullOrEmpty(cfd.Uuid));
                    }
                    uuids = cfds.Select(x => x.Uuid).ToList();
                    Assert.Equal(new[] { "N1", "N2" }, cfds.Select(x => x.Serie + x.Folio));
                }
                // With the stamping account refused, the stamp fails and its folio stays free.
                EmpresaSingleton.Configuracion.CodeAuth.PasswordCodeId = "otra-clave";
                Assert.False(tpv.TimbraCFDINomina_3_2(new DateTime(2026, 12, 15), "juan@example.com", "Recibo de prueba", recibos[0]));
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(new[] { "N1:False", "N2:False", "N3:True", "N4:True" }, sesion.Query<FolioCfdiXpo>().OrderBy(x => x.NFolio).ToList()
                        .Select(x => x.Serie + x.NFolio + ":" + x.IsActive));

                global::entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion = global::entities.orm.empresarial.TypeDistribucion.EEmpresaPyme;
                ventanas.Mensajes.Clear();
                ventanas.Dialogo = f =>
                {
                    if (!(f is TipoArchivosExportarCFDI)) return false;
                    Ventanas.Campo<ButtonEdit>(f, "beCarpeta").Text = carpeta;
                    Ventanas.Campo<SimpleButton>(f, "sbAceptar").PerformClick();
                    return true;
                };
                using (var forma = FacturasCfdiTests.Abre(TypeBatchExportPrefix.ComprobantesNomina))
                {
                    Assert.Equal("Recibos de nómina", forma.Text);
                    var lista = FacturasCfdiTests.Lista(forma);
                    Assert.Equal(uuids.OrderBy(u => u), lista.Select(c => c.Uuid).OrderBy(u => u));
                    lista.Single(c => c.Uuid == uuids[1]).IsSeleccionado = true;
                    Ventanas.Invoca(forma, "SbExportarClick", forma, EventArgs.Empty);
                    Ventanas.Espera(() => ventanas.Mensajes.Count > 0 && !Ventanas.Campo<System.ComponentModel.BackgroundWorker>(forma, "workerExportar").IsBusy);
                }
                Assert.Equal("Se exportaron 1 CFDI a la carpeta: " + carpeta, ventanas.Mensajes.Single());
                Assert.Contains("UUID=\"" + uuids[1] + "\"", System.IO.File.ReadAllText(System.IO.Path.Combine(carpeta, "ComprobantesNomina_" + uuids[1] + ".xml")));
            }
        }

        [Fact]
        public void ReciboEditadoEnLaVentanaRetieneElIsrAparteDelDescuento()
        {
            using (var empresa = new EmpresaBodega("nomina_ventana"))
            // The receipt window that the payroll kernel opens: the terminal as the integration adapter makes it.
            using (var tpv = new EempresaIntegrationNominaAdapter(true, false).TpnCfdi)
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
        /// In the terminal, a receipt without employee is refused; an employee registered there (Clientes > Registrar) is
        /// offered in its combo and found by his RFC (Clientes > Buscar), and becomes its employee: without perceptions his
        /// receipt is refused, as is one of an employee with perceptions but no service of the payment.
        /// </summary>
        [Fact]
        public void EmpleadoRegistradoSeEncuentraPorSuRfcYLosRecibosIncompletosSeRechazan()
        {
            using (var empresa = new EmpresaBodega("nomina_registro"))
            using (var ventanas = new Ventanas())
            {
                PreparaEmpresaYEmpleado(empresa);
                var tpv = AbreTerminal();
                Assert.False(tpv.IsValidForStored());
                var registrada = false;
                string[] listados = null;
                ventanas.Dialogo = f =>
                {
                    var forma = f as NominaKernel.formas.Nomina.RegistrarEmpleado;
                    if (forma != null && !registrada)
                    {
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
                    }
                    if (!(f is FBuscarEmpleado) || !f.Visible) return forma != null;
                    // The search, as the cashier works it: the RFC typed, Buscar, the one listed accepted.
                    var texto = Ventanas.Campo<TextEdit>(f, "teDesc");
                    var empleados = Ventanas.Campo<ListBoxControl>(f, "lbcEmpleados");
                    if (Ventanas.Campo<System.ComponentModel.BackgroundWorker>(f, "workerBuscaClienteByNombre").IsBusy) return true;
                    if (texto.Text != "LODM850505XY2")
                    {
                        texto.Text = "LODM850505XY2";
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
                Ventanas.Invoca(tpv, "registrarToolStripMenuItem_Click", null, EventArgs.Empty);
                var combo = Ventanas.Campo<ComboBoxEdit>(tpv, "comboClientes");
                Assert.Equal("ALMACEN", combo.Properties.Items.OfType<Empleado>().Single(x => x.Codigo == "E002").Departamento.Nombre);

                Ventanas.Invoca(tpv, "buscarToolStripMenuItem_Click", tpv, EventArgs.Empty);
                Assert.Equal(new[] { "MARIA LODI DIAZ" }, listados);
                Assert.Equal("LODM850505XY2", Ventanas.Campo<TextEdit>(tpv, "txtRfcCliente").Text);
                Assert.False(tpv.IsValidForStored());
                combo.SelectedItem = combo.Properties.Items.OfType<Empleado>().Single(x => x.Codigo == "E001");
                Assert.False(tpv.IsValidForStored());
                // The user leaves the terminal: what it read in its own transaction is let go.
                tpv.Session.RollbackTransaction();

                Assert.Equal(new[] { "Seleccione el empleado del recibo de nómina.", "Empleado registrado correctamente",
                    "El recibo de nómina no tiene percepciones, agregue al menos una.", "Agregue el servicio del pago de nómina." }, ventanas.Mensajes);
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
                // A long address: the place of issue that the terminal makes of it passes 100 characters.
                Direccion = new DireccionXpo(s)
                {
                    Calle = "AVENIDA PASEO DE LA REFORMA ESQUINA CON AVENIDA INSURGENTES SUR", NumeroExterior = "1500", NumeroInterior = "PISO 12 OFICINA B",
                    CodigoPostal = "06000", Colonia = "CENTRO HISTORICO DE LA CIUDAD DE MEXICO", Pais = pais
                }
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
