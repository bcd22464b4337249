using System;
using DevExpress.XtraEditors;
using eEmpresaPyME;
using eEmpresaPyME.forms.essentials;
using Enterprise.Tests.PuntoDeVenta;
using Xunit;

namespace Enterprise.Tests.Bodega
{
    /// <summary>Empresa > Verificador de precios (the main window's tile).</summary>
    public class VerificadorPreciosTests
    {
        /// <summary>
        /// Two products scanned show their names and the branch's public price (the branch's own price, or the
        /// product's when the branch uses none); a code the branch lacks is refused.
        /// </summary>
        [Fact]
        public void MuestraElPrecioDeLaSucursalYRechazaUnCodigoDesconocido()
        {
            using (var empresa = new EmpresaBodega("verificador"))
            using (new Ventanas())
            using (var principal = new MdpPrincipal(null))
            {
                var propio = VentaTpvTests.Existencia(empresa, "750100", 25m, 10m);
                propio.PVenta = true;
                propio.PrecioVentaPublico = 30m;
                VentaTpvTests.Existencia(empresa, "750200", 50m, 4m);
                empresa.Sesion.CommitChanges();

                Ventanas.Invoca(principal, "tileNavSubItemMenuVerificadorPrecios_ElementClick", principal, null);
                var forma = Ventanas.Campo<FVerificaPrecios>(principal, "_fVerificaPrescios");
                Func<string, string> verifica = codigo =>
                {
                    Ventanas.Campo<TextEdit>(forma, "teCodigo").Text = codigo;
                    Ventanas.Invoca(forma, "TeCodigoKeyDown", forma, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
                    return Ventanas.Campo<LabelControl>(forma, "lbNombre").Text + " " + Ventanas.Campo<LabelControl>(forma, "lbPrecio").Text;
                };
                Assert.Equal("CAFE 750100 $30.00", verifica("750100"));
                Assert.Equal("CAFE 750200 $58.00", verifica("750200"));
                Assert.Equal("NO SE ENCONTRÓ NINGÚN PRODUCTO CON EL CÓDIGO 750300 ", verifica("750300"));
            }
        }
    }
}
