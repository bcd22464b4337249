using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.essentials;
using Enterprise.Tests.Bodega;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using Xunit;

namespace Enterprise.Tests.Empresarial
{
    /// <summary>
    /// Catálogos > Clientes (RegistrarClientes): a client found by name; Importar clientes (FImportaCat): a file's clients
    /// saved; Reportes > Clientes > Pagar deuda (FLiquidarDeuda): a client's whole debt settled with one payment.
    /// </summary>
    public class ClientesTests
    {
        /// <summary>
        /// Of two clients, Buscar with "marina" typed in the RFC box (the one the window offers) lists only COMERCIAL MARINA.
        /// </summary>
        [Fact]
        public void BuscarListaSoloLosClientesConElTexto()
        {
            using (var empresa = new EmpresaBodega("empresarial_buscarcli", "CATALOGOS-02-08-01"))
            using (new Ventanas())
            {
                new ClienteXpo(empresa.Sesion) { NombreCompleto = "LUIS GOMEZ MARTINEZ", RFC = "GOML800101AB1", FechaReg = DateTime.Now };
                new ClienteXpo(empresa.Sesion) { NombreCompleto = "COMERCIAL MARINA SA DE CV", RFC = "CMA950612QW3", FechaReg = DateTime.Now };
                empresa.Sesion.CommitChanges();

                using (var forma = new RegistrarClientes())
                {
                    // The list the grid shows, each time its loading worker ends.
                    Func<List<ClienteXpo>> listados = () => Ventanas.Campo<List<ClienteXpo>>(forma, "_listaClientesGlobal");
                    Ventanas.Asigna(forma, "_listaClientesGlobal", null);
                    forma.Show();
                    Ventanas.Espera(() => listados() != null);
                    Assert.Equal(2, listados().Count(c => c.RFC != "XAXX010101000" && c.RFC != "XEXX010101000"));
                    Ventanas.Invoca(forma, "BtnNuevoClienteClick", forma, EventArgs.Empty);
                    Ventanas.Campo<TextEdit>(forma, "txtRFC").Text = "marina";
                    Ventanas.Asigna(forma, "_listaClientesGlobal", null);
                    Ventanas.Invoca(forma, "SbBuscarClick", forma, EventArgs.Empty);
                    Ventanas.Espera(() => listados() != null);
                    Assert.Equal(new[] { "COMERCIAL MARINA SA DE CV" }, listados().Select(c => c.NombreCompleto));
                }
            }
        }

        /// <summary>
        /// Importar clientes (FImportaCat) with a file of two clients, the second with a postal code that is not a number:
        /// the file, once read, is left free; the first is saved and the log says the second is not valid to save. The
        /// window's controls are touched only on their own thread, as Windows checks it.
        /// </summary>
        [Fact]
        public void ImportarClientesGuardaElValidoYAnotaElQueNoLoEs()
        {
            using (var empresa = new EmpresaBodega("empresarial_importacli"))
            using (var ventanas = new Ventanas())
            {
                var archivo = Path.Combine(Path.GetTempPath(), "test_importa_clientes.csv");
                var lineas = new[]
                {
                    "Clave,RFC,RazonSocial,Correo,Calle,Colonia,NoExt,CP,Estado,Ciudad,Localidad,Telefono,Deuda,Limite",
                    "CLI-1,GOML800101AB1,LUIS GOMEZ MARTINEZ,luis@example.com,HIDALGO,CENTRO,10,45000,,,,,0,0",
                    "CLI-2,CMA950612QW3,COMERCIAL MARINA SA DE CV,,JUAREZ,CENTRO,5,CP45,,,,,0,0"
                };
                File.WriteAllLines(archivo, lineas);
                var verifica = Control.CheckForIllegalCrossThreadCalls;
                using (var forma = new FImportaCat(Enums.TypeImport.CLIENTES))
                {
                    forma.Show();
                    var pestanas = Ventanas.Campo<DevExpress.XtraTab.XtraTabControl>(forma, "xtcGeneral");
                    Ventanas.Espera(() => pestanas.Enabled);
                    // The file as the file dialog hands it over, with Clientes chosen.
                    Ventanas.Invoca(forma, "CargaCliente", true, ',', archivo);
                    // The file read is free: the user may save it again, corrected, while the window stays open.
                    File.WriteAllLines(archivo, lineas);
                    Ventanas.Campo<RadioGroup>(forma, "radioGroupOpcImportacion").SelectedIndex = 0;
                    Control.CheckForIllegalCrossThreadCalls = true;
                    try
                    {
                        Ventanas.Invoca(forma, "SbGuardarClientesClick", forma, EventArgs.Empty);
                        Ventanas.Espera(() => pestanas.Enabled);
                    }
                    finally
                    {
                        Control.CheckForIllegalCrossThreadCalls = verifica;
                    }
                    Assert.Empty(ventanas.Mensajes);
                    var log = Ventanas.Campo<MemoEdit>(forma, "meLogClientes").Text;
                    Assert.Contains("2 - COMERCIAL MARINA SA DE CV (CMA950612QW3) - Cliente no valio para guardar.", log);
                    Assert.Contains("1 - GOML800101AB1 - Cliente agregado correctamente.", log);
                }
                File.Delete(archivo);
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(new[] { "GOML800101AB1" }, new XPCollection<ClienteXpo>(sesion).Select(c => c.RFC).Where(r => r != "XAXX010101000" && r != "XEXX010101000"));
            }
        }

        /// <summary>
        /// A debt of 300 from two credit notes (100 and 200): one payment of 300 pays both notes, the debt is 0.
        /// </summary>
        [Fact]
        public void LiquidarDeudaPagaLasNotasACredito()
        {
            using (var empresa = new EmpresaBodega("empresarial_liquidar"))
            using (var ventanas = new Ventanas())
            {
                var cliente = new ClienteXpo(empresa.Sesion) { NombreCompleto = "ANA LOPEZ", RFC = "LOAA800101AB1", DeudaAct = 300m, FechaReg = DateTime.Now };
                foreach (var nota in new[] { Tuple.Create(new DateTime(2024, 3, 1), 100m), Tuple.Create(new DateTime(2024, 3, 5), 200m) })
                    new RemisionXpo(empresa.Sesion)
                    {
                        Cliente = cliente, Sucursal = empresa.Sucursal, Usuario = empresa.Usuario, FechaExpedicion = nota.Item1,
                        SubTotal = nota.Item2, Total = nota.Item2, Saldo = nota.Item2, IsCredito = true
                    };
                empresa.Sesion.CommitChanges();

                using (var forma = new FLiquidarDeuda(empresa.Sesion, empresa.Usuario, cliente))
                {
                    forma.Show();
                    Ventanas.Campo<SimpleButton>(forma, "sbLiquidar").PerformClick();
                    Assert.True(forma.Liquido);
                }

                using (var sesion = empresa.NuevaSesion())
                {
                    Assert.Equal(0m, sesion.GetObjectByKey<ClienteXpo>(cliente.IdPersona).DeudaAct);
                    var notas = new DevExpress.Xpo.XPCollection<RemisionXpo>(sesion).ToList();
                    Assert.All(notas, n => Assert.True(n.IsPagado && n.Saldo == 0m));
                    var abono = new DevExpress.Xpo.XPCollection<AbonoXpo>(sesion).Single();
                    Assert.Equal(300m, abono.Monto);
                    Assert.Equal(300m, abono.DeudaCliente);
                }
            }
        }
    }
}
