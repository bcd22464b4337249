/*
 * Sends 4 of 10 units of a coffee from the company's branch, MATRIZ, to a new branch, NORTE,
 * through the transfer form, marked as received in the same save. Both stock rows are created up
 * front with equal prices, and after the save they are read back in a fresh session and compared
 * as branch and quantity pairs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega;
using Xunit;

namespace Enterprise.Tests.Bodega
{
    /// <summary>Productos > Transferencias por sucursal (FTranspasoAlmacen): stock sent from one branch to another.</summary>
    public class TraspasosTests
    {
        /// <summary>4 of 10 sent and received: the transfer is saved, the origin keeps 6 and the destination has 4.</summary>
        [Fact]
        public void TraspasoEnviadoYRecibidoMueveLaExistencia()
        {
            using (var empresa = new EmpresaBodega("traspaso", "CATALOGOS-02-06-06-02-02", "CATALOGOS-02-06-06-02-03"))
            using (var ventanas = new Ventanas())
            {
                var norte = new SucursalXpo(empresa.Sesion) { Nombre = "NORTE" };
                var item = new ItemXpo(empresa.Sesion)
                {
                    Codigo = "CAF-250", Nombre = "CAFE 250 G", Descripcion = "MOLIDO", TipoItem = 1, Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad, PrecioUnitario = 80m,
                    PrecioPublico = 92.80m, FechaRegistro = DateTime.Now, FechaCompra = DateTime.Now
                };
                // Both branches get a stock row for CAF-250: 10 units in the company's branch and
                // 0 in NORTE.
                new AlmacenXpo(empresa.Sesion) { Producto = item, Sucursal = empresa.Sucursal, Cantidad = 10m, PrecioUnitario = 80m, PrecioVentaPublico = 92.80m };
                new AlmacenXpo(empresa.Sesion) { Producto = item, Sucursal = norte, Cantidad = 0m, PrecioUnitario = 80m, PrecioVentaPublico = 92.80m };
                empresa.Sesion.CommitChanges();
                using (var forma = new FTranspasoAlmacen(empresa.Usuario, empresa.Sesion))
                {
                    forma.Show();
                    var desde = Ventanas.Campo<ComboBoxEdit>(forma, "cbeDeSuc");
                    // The branch combos are used only after the origin combo becomes enabled.
                    Ventanas.Espera(() => desde.Enabled);
                    // Items are matched by their text; FindIndex gives −1 when no item reads
                    // MATRIZ.
                    desde.SelectedIndex = desde.Properties.Items.Cast<object>().ToList().FindIndex(s => s.ToString() == "MATRIZ");
                    var hasta = Ventanas.Campo<ComboBoxEdit>(forma, "cbeASuc");
                    hasta.SelectedIndex = hasta.Properties.Items.Cast<object>().ToList().FindIndex(s => s.ToString() == "NORTE");
                    Ventanas.Campo<TextEdit>(forma, "teCodigo").Text = "CAF-250";
                    // Enter is sent to the code field's key handler, as a user pressing Enter
                    // after typing the code.
                    Ventanas.Invoca(forma, "TeCodigoKeyDown", forma, new KeyEventArgs(Keys.Enter));
                    Ventanas.Campo<SpinEdit>(forma, "seCantidadEnvia").Value = 4m;
                    Ventanas.Campo<SimpleButton>(forma, "sbAgregar").PerformClick();
                    // Marked received as well as sent, so the destination's stock is expected to
                    // change in the same save.
                    Ventanas.Campo<CheckEdit>(forma, "cheRecibido").Checked = true;
                    Ventanas.Campo<SimpleButton>(forma, "sbEnviar").PerformClick();
                    // Waits for the result message and for the generating worker to finish.
                    Ventanas.Espera(() => ventanas.Mensajes.Count > 0 && !Ventanas.Campo<BackgroundWorker>(forma, "workerGenerar").IsBusy);
                    // The transfer's printout opens in a preview window, which the user closes.
                    Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "PreviewForm").Close();
                }
                Assert.Equal("Traspaso/transferencia de productos guardado correctamente.", ventanas.Mensajes.First());
                using (var sesion = empresa.NuevaSesion())
                {
                    var traspaso = sesion.Query<TraspasoXpo>().Single();
                    Assert.True(traspaso.Enviado && traspaso.Recibido);
                    // Each stock row becomes "branch:quantity" and the list is sorted, so query
                    // order does not matter: 10 − 4 = 6 stay in MATRIZ and 4 reach NORTE.
                    Assert.Equal(new[] { "MATRIZ:6", "NORTE:4" }, sesion.Query<AlmacenXpo>().ToList()
                        .Select(a => a.Sucursal.Nombre + ":" + a.Cantidad.ToString("0")).OrderBy(s => s).ToArray());
                }
            }
        }
    }
}
