/*
 * Drives two client windows over an XPO session prepared by EmpresaBodega. Ventanas reads and sets
 * the forms' private fields by name, calls their handlers, and waits until a condition holds. The
 * search test blanks the form's client list before each load so it can wait for a new list. The
 * debt test presses the settle button and then checks the stored results in a new session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial;
using Enterprise.Tests.Bodega;
using Xunit;

namespace Enterprise.Tests.Empresarial
{
    /// <summary>
    /// Catálogos > Clientes (RegistrarClientes): a client found by name; Reportes > Clientes > Pagar deuda
    /// (FLiquidarDeuda): a client's whole debt settled with one payment.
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
                // Both clients are committed before the window opens, so its first load can list
                // them.
                new ClienteXpo(empresa.Sesion) { NombreCompleto = "LUIS GOMEZ MARTINEZ", RFC = "GOML800101AB1", FechaReg = DateTime.Now };
                new ClienteXpo(empresa.Sesion) { NombreCompleto = "COMERCIAL MARINA SA DE CV", RFC = "CMA950612QW3", FechaReg = DateTime.Now };
                empresa.Sesion.CommitChanges();

                using (var forma = new RegistrarClientes())
                {
                    // The list the grid shows, each time its loading worker ends.
                    Func<List<ClienteXpo>> listados = () => Ventanas.Campo<List<ClienteXpo>>(forma, "_listaClientesGlobal");
                    // Set to null so the wait below ends only when the loading worker has put a
                    // new list there, not a stale one.
                    Ventanas.Asigna(forma, "_listaClientesGlobal", null);
                    forma.Show();
                    Ventanas.Espera(() => listados() != null);
                    // Rows with these two RFCs are left out, so the count covers only the two
                    // clients saved here.
                    Assert.Equal(2, listados().Count(c => c.RFC != "XAXX010101000" && c.RFC != "XEXX010101000"));
                    Ventanas.Invoca(forma, "BtnNuevoClienteClick", forma, EventArgs.Empty);
                    // Lowercase "marina" typed in the RFC box has to match the upper-case name
                    // "COMERCIAL MARINA SA DE CV".
                    Ventanas.Campo<TextEdit>(forma, "txtRFC").Text = "marina";
                    // Cleared again for the same reason as before: the wait must see the list the
                    // search produces.
                    Ventanas.Asigna(forma, "_listaClientesGlobal", null);
                    Ventanas.Invoca(forma, "SbBuscarClick", forma, EventArgs.Empty);
                    Ventanas.Espera(() => listados() != null);
                    Assert.Equal(new[] { "COMERCIAL MARINA SA DE CV" }, listados().Select(c => c.NombreCompleto));
                }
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
                // The debt of 300 equals the two notes' balances, 100 + 200.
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
                    // Liquido reports that the settlement went through.
                    Assert.True(forma.Liquido);
                }

                // A new session reads the stored rows, not the objects still held by the first
                // session.
                using (var sesion = empresa.NuevaSesion())
                {
                    Assert.Equal(0m, sesion.GetObjectByKey<ClienteXpo>(cliente.IdPersona).DeudaAct);
                    var notas = new DevExpress.Xpo.XPCollection<RemisionXpo>(sesion).ToList();
                    // Both notes are marked paid and left with balance 0.
                    Assert.All(notas, n => Assert.True(n.IsPagado && n.Saldo == 0m));
                    var abono = new DevExpress.Xpo.XPCollection<AbonoXpo>(sesion).Single();
                    Assert.Equal(300m, abono.Monto);
                    // One payment covers both notes, and it records the 300 the client owed.
                    Assert.Equal(300m, abono.DeudaCliente);
                }
            }
        }
    }
}
