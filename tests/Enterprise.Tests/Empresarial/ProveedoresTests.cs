/*
 * These tests pay a supplier's debt through the payment form and list purchases that still owe.
 * Each test seeds a supplier owing 800 with two credit purchases of 500 and 300, then commits
 * them. The first test drives FPagoProveedor through its named controls and reads the results back
 * in a fresh session. The second test queries through CompraManagementXpoV2 with no session given.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial.proveedor;
using Enterprise.Tests.Bodega;
using Xunit;

namespace Enterprise.Tests.Empresarial
{
    /// <summary>Catálogos > Proveedores > Pagar: a supplier's debt paid from the cash box.</summary>
    public class ProveedoresTests
    {
        /// <summary>
        /// 600 in cash against purchases of 500 (older) and 300 on credit: the older is paid off, the other keeps 200,
        /// the debt falls to 200, one payment of 600 with two purchase lines, and 600 leave the cash box.
        /// </summary>
        [Fact]
        public void PagoAProveedorSaldaLasComprasMasAntiguasPrimero()
        {
            using (var empresa = new EmpresaBodega("empresarial_pagoprov"))
            using (new Ventanas())
            {
                // DeudaAct of 800 matches the two purchases, 500 + 300, so the debt and the
                // balances start in agreement.
                var proveedor = new ProveedorXpo(empresa.Sesion) { Rfc = "PRO010101AA1", NombreCompleto = "ABARROTES DEL NORTE", DeudaAct = 800m, FechaReg = DateTime.Now };
                foreach (var compra in new[] { Tuple.Create(new DateTime(2024, 1, 10), 500m), Tuple.Create(new DateTime(2024, 2, 10), 300m) })
                    new CompraXpoV2(empresa.Sesion)
                    {
                        // Saldo starts equal to Total, so each purchase owes its whole amount
                        // before the payment.
                        Proveedor = proveedor, Fecha = compra.Item1, FechaRegistro = compra.Item1, Total = compra.Item2, Saldo = compra.Item2, IsCredito = true,
                        SucursalCompra = empresa.Sucursal, UsuarioRegistro = empresa.Usuario, FormaDePago = "99 Por definir", MetodoDePago = "PPD"
                    };
                // The commit stores the supplier and purchases, so the fresh session at the end
                // can read them from the database.
                empresa.Sesion.CommitChanges();

                using (var forma = new FPagoProveedor(empresa.Sesion, proveedor))
                {
                    // Show comes first so the form's Load handlers run before the test sets its
                    // fields.
                    forma.Show();
                    Ventanas.Campo<SpinEdit>(forma, "sePago").Value = 600m;
                    // The form offers cash by default, which is why the payment takes 600 out of
                    // the cash box below.
                    Assert.Equal("00 Efectivo en caja", Ventanas.Campo<ComboBoxEdit>(forma, "comboFormaPago").Text);
                    Ventanas.Campo<SimpleButton>(forma, "sbPagar").PerformClick();
                    Assert.True(forma.Pago);
                }

                // A new session reads what was stored, not the objects still held by
                // empresa.Sesion.
                using (var sesion = empresa.NuevaSesion())
                {
                    // 800 - 600 = 200.
                    Assert.Equal(200m, sesion.GetObjectByKey<ProveedorXpo>(proveedor.IdPersona).DeudaAct);
                    var compras = new DevExpress.Xpo.XPCollection<CompraXpoV2>(sesion).OrderBy(c => c.Fecha).ToList();
                    // Oldest first: the January purchase takes 500 and drops to 0, and February
                    // takes the remaining 100, so 300 - 100 = 200.
                    Assert.Equal(new[] { 0m, 200m }, compras.Select(c => c.Saldo).ToArray());
                    var pago = new DevExpress.Xpo.XPCollection<PagoXpo>(sesion).Single();
                    Assert.Equal(9, pago.PagoA);
                    Assert.Equal(600m, pago.Monto);
                    // The two lines are 500 and 100, sorted so the check does not depend on their
                    // stored order.
                    Assert.Equal(new[] { 100m, 500m }, pago.PagosCompras.Select(p => p.Monto).OrderBy(m => m).ToArray());
                    var retiro = new DevExpress.Xpo.XPCollection<RetiroEfectivoXpo>(sesion).Single();
                    Assert.Equal(600m, retiro.Monto);
                    Assert.Equal(TypeRetiroEfectivo.PAGO_PROVEEDDOR, retiro.TypeRetiroEfectivo);
                }
            }
        }

        /// <summary>
        /// The purchases manager made without a session opens its own: it lists the supplier's purchases of 500 and 300
        /// on credit that still owe, the older first.
        /// </summary>
        [Fact]
        public void ComprasConSaldoSeListanSinSesionDada()
        {
            using (var empresa = new EmpresaBodega("empresarial_comprassaldo"))
            {
                var proveedor = new ProveedorXpo(empresa.Sesion) { Rfc = "PRO010101AA1", NombreCompleto = "ABARROTES DEL NORTE", DeudaAct = 800m, FechaReg = DateTime.Now };
                // The purchases are created newest first, so the oldest-first order checked below
                // comes from the query.
                foreach (var compra in new[] { Tuple.Create(new DateTime(2024, 2, 10), 300m), Tuple.Create(new DateTime(2024, 1, 10), 500m) })
                    new CompraXpoV2(empresa.Sesion)
                    {
                        Proveedor = proveedor, Fecha = compra.Item1, FechaRegistro = compra.Item1, Total = compra.Item2, Saldo = compra.Item2, IsCredito = true,
                        SucursalCompra = empresa.Sucursal, UsuarioRegistro = empresa.Usuario, FormaDePago = "99 Por definir", MetodoDePago = "PPD"
                    };
                empresa.Sesion.CommitChanges();

                var compras = new CompraManagementXpoV2(null).ToSelectAllByProvWithSaldo(proveedor.IdPersona);
                Assert.Equal(new[] { 500m, 300m }, compras.Select(c => c.Saldo).ToArray());
            }
        }
    }
}
