using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using Xunit;

namespace Enterprise.Tests.Bodega
{
    /// <summary>Reportes > Ingresos de efectivo and Retiros de efectivo: the month's movements of the cash box.</summary>
    public class CajaTests
    {
        private static void Busca(XtraForm forma, string workerCarga, string workerBusqueda)
        {
            forma.Show();
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, workerCarga).IsBusy);
            Ventanas.Invoca(forma, "SbBuscarClick", forma, EventArgs.Empty);
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, workerBusqueda).IsBusy);
        }

        /// <summary>Today's withdrawals of the month show, the cancelled one too; a deleted one does not.</summary>
        [Fact]
        public void RetirosDeEfectivoMuestraLosDelMes()
        {
            using (var empresa = new EmpresaBodega("retiros", "REPORTES-04-09-02"))
            using (new Ventanas())
            {
                foreach (var retiro in new[] { Tuple.Create(150m, false, false), Tuple.Create(80m, true, false), Tuple.Create(60m, false, true) })
                    new RetiroEfectivoXpo(empresa.Sesion)
                    {
                        FechaRetiro = DateTime.Now, Monto = retiro.Item1, Descripcion = "Pago de flete", Sucursal = empresa.Sucursal, Usuario = empresa.Usuario,
                        UsuAutorizo = empresa.Usuario, IsCancelado = retiro.Item2, IsEliminado = retiro.Item3, TypeRetiroEfectivo = TypeRetiroEfectivo.PAGO_PROVEEDDOR
                    };
                empresa.Sesion.CommitChanges();
                using (var forma = new FRepRetiroEfectivo())
                {
                    Busca(forma, "workerSucursales", "workerRetiros");
                    var retiros = Ventanas.Campo<List<RetiroEfectivoXpo>>(forma, "_listaPersistente");
                    Assert.Equal(new[] { 80m, 150m }, retiros.Select(r => r.Monto).OrderBy(m => m).ToArray());
                }
            }
        }

        /// <summary>The month's cash-ins of the branch show.</summary>
        [Fact]
        public void IngresosDeEfectivoMuestraLosDelMes()
        {
            using (var empresa = new EmpresaBodega("ingresos", "REPORTES-04-08-02"))
            using (new Ventanas())
            {
                new IngresoEfectivoXpo(empresa.Sesion)
                {
                    FechaIngreso = DateTime.Now, Monto = 500m, Descripcion = "Fondo de caja", Sucursal = empresa.Sucursal, Usuario = empresa.Usuario, UsuAutorizo = empresa.Usuario
                };
                empresa.Sesion.CommitChanges();
                using (var forma = new FRepIngresoEfectivo())
                {
                    Busca(forma, "workerInicial", "workerIngresos");
                    var ingresos = Ventanas.Campo<List<IngresoEfectivoXpo>>(forma, "_listaPersistente");
                    Assert.Equal(500m, ingresos.Single().Monto);
                }
            }
        }
    }
}
