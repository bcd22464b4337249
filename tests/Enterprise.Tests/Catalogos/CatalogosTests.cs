/*
 * Drives the catalog windows through their private controls, reached by name with Ventanas.Campo,
 * and checks the results three ways: the messages the windows show, the error shown beside a
 * field, and the rows read back in a new window or a new session. Abre and AbreUnidades block
 * until a window's background loader is idle and its controls are usable. Guarda then waits for
 * that same loader after each save, so every assertion sees finished work. Each test builds its
 * own EmpresaBodega, whose starting unit, tax, admin user and branch are what the duplicate checks
 * collide with.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.bodega.ProductosCompuestos;
using eEmpresaPyME.forms.essentials;
using Enterprise.Tests.Bodega;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using Xunit;

namespace Enterprise.Tests.Catalogos
{
    /// <summary>
    /// Catálogos > Unidades de medida, Impuestos, Usuarios and Productos compuestos, driven as a user does: two
    /// items of one's own saved, shown again when the window is opened anew, and one mistake refused; and whether a
    /// unit is in use.
    /// </summary>
    public class CatalogosTests
    {
        /// <summary>The window shown, once its load worker has filled it.</summary>
        private static T Abre<T>(T forma) where T : Form
        {
            // The form must be shown before its load worker runs; until then the grid and combos
            // are empty.
            forma.Show();
            // The wait needs both conditions: the worker idle and the layout enabled. The layout
            // stays disabled while loading, so an idle worker alone could be observed before the
            // form has re-enabled itself.
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerCarga").IsBusy && Ventanas.Campo<LayoutControl>(forma, "layoutControl1").Enabled);
            return forma;
        }

        /// <summary>The units' control of the window shown, once its worker has loaded the units and the SAT keys.</summary>
        private static ucUnidadesDeMedida AbreUnidades(UnidadesMedida forma)
        {
            // The units editor is a user control inside the form, and it has its own worker and
            // buttons.
            var uc = Ventanas.Campo<ucUnidadesDeMedida>(forma, "ucUnidadesDeMedida1");
            // AbreUnidades only calls Show when the form is not already visible.
            if (!forma.Visible) forma.Show();
            // The Agregar button being enabled marks the point at which the SAT keys have reached
            // the lookup and a unit can be added.
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(uc, "workerUdm").IsBusy && Ventanas.Campo<SimpleButton>(uc, "sbAgregar").Enabled);
            return uc;
        }

        /// <summary>The values of one column, as the window's grid shows them.</summary>
        private static string[] Columna(Control forma, string vista, string campo)
        {
            // The row count is taken from the grid's data source, which is cast to ICollection,
            // rather than from the view.
            var gv = Ventanas.Campo<GridView>(forma, vista);
            // Convert.ToString turns a null cell into an empty string. A missing value therefore
            // compares as "" instead of throwing.
            return Enumerable.Range(0, ((System.Collections.ICollection)gv.DataSource).Count).Select(i => Convert.ToString(gv.GetRowCellValue(i, campo))).ToArray();
        }

        private static void Escribe(Form forma, string campo, string texto)
        {
            Ventanas.Campo<TextEdit>(forma, campo).Text = texto;
        }

        private static void Guarda(Form forma)
        {
            // PerformClick raises the button's Click as a user click would, including its
            // validation.
            Ventanas.Campo<SimpleButton>(forma, "sbGuardar").PerformClick();
            // The wait makes the next field edit, or the next assertion, happen only after the
            // save and the reload it triggers are done.
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerCarga").IsBusy);
        }

        /// <summary>
        /// Two units with their SAT key (from the SAT catalog the start loads) are saved and listed again; a unit
        /// without its description is refused.
        /// </summary>
        [Fact]
        public void UnidadesDeMedidaGuardaDosUnidadesConSuClaveSatYRechazaUnaIncompleta()
        {
            using (var empresa = new EmpresaBodega("catalogo_unidades"))
            using (var ventanas = new Ventanas())
            {
                // The SAT unit catalog is loaded before the window opens. Without it the key
                // lookup has no entries, and the Single call below would throw.
                new ClaveUnidadSatBc().CheckCatalogo();
                using (var forma = new UnidadesMedida())
                {
                    var uc = AbreUnidades(forma);
                    // The keys are read from the control's own list, so the EditValue set below is
                    // an id that the lookup actually holds.
                    var claves = Ventanas.Campo<List<ClaveUnidadSat>>(uc, "_listaClavesUnidadesSat");
                    // Each tuple holds abbreviation, description and SAT key. The key is turned
                    // into its IdClaveUnidadSat before it is assigned.
                    foreach (var unidad in new[] { Tuple.Create("KG", "KILOGRAMO", "KGM"), Tuple.Create("SERV", "SERVICIO", "E48") })
                    {
                        Ventanas.Campo<TextBox>(uc, "tbAbreviatura").Text = unidad.Item1;
                        Ventanas.Campo<TextBox>(uc, "tbDescripcion").Text = unidad.Item2;
                        Ventanas.Campo<SearchLookUpEdit>(uc, "searchClaveUnidadSat").EditValue = claves.Single(c => c.Clave == unidad.Item3).IdClaveUnidadSat;
                        Ventanas.Campo<SimpleButton>(uc, "sbAgregar").PerformClick();
                    }
                    // Only the abbreviation is typed here, so the unit lacks its description.
                    Ventanas.Campo<TextBox>(uc, "tbAbreviatura").Text = "LT";
                    Ventanas.Campo<SimpleButton>(uc, "sbAgregar").PerformClick();
                    // The refusal is reported through the ErrorProvider on the Agregar button, not
                    // through a message box. Ventanas.Mensajes therefore stays at two.
                    Assert.Equal("Debe llenar todos los campos", Ventanas.Campo<ErrorProvider>(uc, "epValidation").GetError(Ventanas.Campo<SimpleButton>(uc, "sbAgregar")));
                }
                // There is one success message per saved unit. The refused unit adds none.
                Assert.Equal(new[] { "Datos guardados correctamente.", "Datos guardados correctamente." }, ventanas.Mensajes);
                using (var forma = new UnidadesMedida())
                {
                    var uc = AbreUnidades(forma);
                    // PZA H87 is the unit the test company starts with. Signo and ClaveUnidadSat
                    // are zipped row by row and then sorted, so the grid's order does not matter.
                    Assert.Equal(new[] { "KG KGM", "PZA H87", "SERV E48" }, Columna(uc, "gvUnidadesDeMedida", "Signo")
                        .Zip(Columna(uc, "gvUnidadesDeMedida", "ClaveUnidadSat"), (signo, clave) => signo + " " + clave).OrderBy(x => x).ToArray());
                }
            }
        }

        /// <summary>
        /// Of two units, the one a product is sold in is in use and the one no product has is not, as the units' DAO
        /// tells before a unit is removed.
        /// </summary>
        [Fact]
        public void UnidadDeMedidaEstaEnUsoSoloSiUnProductoLaTiene()
        {
            using (var empresa = new EmpresaBodega("catalogo_unidad_uso"))
            {
                // The kilogram unit is saved, but no item refers to it.
                var kilo = new UnidaddemedidaXpo(empresa.Sesion) { Signo = "KG", Descripcion = "KILOGRAMO", ClaveUnidadSat = "KGM" };
                new ItemXpo(empresa.Sesion) { Codigo = "CAF-1", Nombre = "CAFÉ DE OLLA 500 G", TipoItem = 1, UnidadMedida = empresa.Unidad, FechaRegistro = DateTime.Now };
                // The commit comes before the new session is opened, so the DAO's query can see
                // both objects.
                empresa.Sesion.CommitChanges();

                using (var sesion = empresa.NuevaSesion())
                {
                    // The DAO is given a fresh session, and that session is passed again to
                    // IsUtilizada. Each call is answered from the database.
                    var unidades = new global::entities.dao.empresarial.Bodega.UnidadDeMedidaManagementXpo(sesion);
                    // The expected pair is true for the unit the item uses and false for the
                    // unused kilogram.
                    Assert.Equal(new[] { true, false }, new[] { unidades.IsUtilizada(empresa.Unidad.IdUnidadDeMedida, sesion), unidades.IsUtilizada(kilo.IdUnidadDeMedida, sesion) });
                }
            }
        }

        /// <summary>Two taxes of one's own are saved and listed again; a name that another tax has is refused.</summary>
        [Fact]
        public void ImpuestosGuardaDosImpuestosYRechazaUnNombreRepetido()
        {
            using (var empresa = new EmpresaBodega("catalogo_iva"))
            using (var ventanas = new Ventanas())
            {
                using (var forma = Abre(new CatalogoIVA()))
                {
                    // Both taxes are 8%. Only the first one's percentage is checked later, against
                    // the database.
                    foreach (var impuesto in new[] { Tuple.Create("IEPS REFRESCOS", 8m), Tuple.Create("IVA REGION FRONTERIZA", 8m) })
                    {
                        Escribe(forma, "teNombre", impuesto.Item1);
                        Ventanas.Campo<SpinEdit>(forma, "sePorcentaje").Value = impuesto.Item2;
                        Guarda(forma);
                    }
                    // The name is typed in lowercase, yet it is refused against the company's
                    // existing IVA 16%. This shows that the name check does not depend on letter
                    // case.
                    Escribe(forma, "teNombre", "iva 16%");
                    Guarda(forma);
                    Assert.Equal("* Ya existe un impuesto con este nombre.",
                        Ventanas.Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(forma, "dxErrorProvider").GetError(Ventanas.Campo<TextEdit>(forma, "teNombre")));
                }
                // Only two save messages appear, because the refused third save shows its error
                // beside the name field instead.
                Assert.Equal(new[] { "El impuesto se guardó correctamente.", "El impuesto se guardó correctamente." }, ventanas.Mensajes);
                // The reopened grid lists the starting tax plus the two saved ones, sorted by
                // name.
                using (var forma = Abre(new CatalogoIVA()))
                    Assert.Equal(new[] { "IEPS REFRESCOS", "IVA 16%", "IVA REGION FRONTERIZA" }, Columna(forma, "gvImpuestos", "Nombre").OrderBy(n => n).ToArray());
                // The percentage is read from a new session, which proves it was persisted, not
                // just kept in the window.
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(8m, sesion.Query<ImpuestoXpo>().Single(i => i.Nombre == "IEPS REFRESCOS").Porcentaje);
            }
        }

        /// <summary>
        /// Two users with their profile and branch are saved (the password as the login compares it) and listed
        /// again; a login that another user has is refused.
        /// </summary>
        [Fact]
        public void UsuariosGuardaDosUsuariosYRechazaUnUsuarioRepetido()
        {
            using (var empresa = new EmpresaBodega("catalogo_usuarios"))
            using (var ventanas = new Ventanas())
            {
                using (var forma = Abre(new RegistrarUsuarios()))
                {
                    // The third login, ADMIN, collides with the starting user's admin login
                    // despite the difference in case. That is why only two users are saved.
                    foreach (var usuario in new[] { Tuple.Create("LUCIA", "cajera1"), Tuple.Create("MARIO", "almacen1"), Tuple.Create("OTRO", "ADMIN") })
                    {
                        Escribe(forma, "teNombre", usuario.Item1);
                        Escribe(forma, "teApellidoPaterno", "RUIZ");
                        Escribe(forma, "teLogin", usuario.Item2);
                        // The password depends on the name's length: LUCIA and MARIO both get
                        // clave5, and OTRO gets clave4.
                        Escribe(forma, "tePassword", "clave" + usuario.Item1.Length);
                        Escribe(forma, "teConfirmar", "clave" + usuario.Item1.Length);
                        // Index 0 selects the first profile and the first branch. For the test
                        // company these are Administrador(a) and MATRIZ, as asserted below.
                        Ventanas.Campo<ComboBoxEdit>(forma, "cbePerfil").SelectedIndex = 0;
                        Ventanas.Campo<ComboBoxEdit>(forma, "cbeSucursal").SelectedIndex = 0;
                        Guarda(forma);
                    }
                    Assert.Equal("* Ya existe un usuario con este nombre de usuario.",
                        Ventanas.Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(forma, "dxErrorProvider").GetError(Ventanas.Campo<TextEdit>(forma, "teLogin")));
                }
                // The third, refused user adds no success message.
                Assert.Equal(new[] { "El usuario se guardó correctamente.", "El usuario se guardó correctamente." }, ventanas.Mensajes);
                // Logins are compared after a plain ordinal sort, so the starting user's lowercase
                // admin comes first.
                using (var forma = Abre(new RegistrarUsuarios()))
                    Assert.Equal(new[] { "admin", "almacen1", "cajera1" }, Columna(forma, "gvUsuarios", "Login").OrderBy(n => n).ToArray());
                using (var sesion = empresa.NuevaSesion())
                {
                    var lucia = sesion.Query<UsuarioXpo>().Single(u => u.Login == "cajera1");
                    // The stored password must equal MD5.Cifrar of the typed text, which is the
                    // same helper the login compares against. The full name is the first name and
                    // paternal surname joined by a space.
                    Assert.Equal(new object[] { "LUCIA RUIZ", brateVex.utils.MD5.Cifrar("clave5"), "MATRIZ", "Administrador(a)" },
                        new object[] { lucia.NombreCompleto, lucia.Password, lucia.Sucursal.Nombre, lucia.Perfil.Nombre });
                }
            }
        }
        /// <summary>
        /// Two packages made of the company's products are saved with their products and quantities, their cost, their
        /// price without IVA and their register date, and listed again; a code that another package has is refused.
        /// </summary>
        [Fact]
        public void ProductosCompuestosGuardaDosPaquetesConSusProductosYRechazaUnCodigoRepetido()
        {
            using (var empresa = new EmpresaBodega("catalogo_compuestos"))
            using (var ventanas = new Ventanas())
            {
                // Two products are created with purchase prices of 10 and 8. Their prices with IVA
                // are 1.16 times that, and their unit prices 1.5 times.
                foreach (var producto in new[] { Tuple.Create("REF-600", "REFRESCO 600 ML", 10m), Tuple.Create("PAP-45", "PAPAS 45 G", 8m) })
                    new ItemXpo(empresa.Sesion)
                    {
                        Codigo = producto.Item1, Nombre = producto.Item2, TipoItem = 1, Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad,
                        PrecioDeCompra = producto.Item3, PrecioDeCompraIva = producto.Item3 * 1.16m, PrecioUnitario = producto.Item3 * 1.5m,
                        FechaRegistro = DateTime.Now, FechaCompra = DateTime.Now
                    };
                // The products are committed before FProComp opens, because its product combo is
                // filled from the database.
                empresa.Sesion.CommitChanges();
                using (var forma = Abre(new FProComp(null)))
                {
                    // Each package holds code, price with IVA and components as (product code,
                    // quantity). The third reuses COMBO-1's code in lowercase, to be refused.
                    var paquetes = new[]
                    {
                        Tuple.Create("COMBO-1", 30m, new[] { Tuple.Create("REF-600", 1m), Tuple.Create("PAP-45", 2m) }),
                        Tuple.Create("SIX-REF", 90m, new[] { Tuple.Create("REF-600", 6m) }),
                        Tuple.Create("combo-1", 40m, new[] { Tuple.Create("PAP-45", 1m) })
                    };
                    foreach (var paquete in paquetes)
                    {
                        Escribe(forma, "teCodigo", paquete.Item1);
                        Escribe(forma, "teNombre", "PAQUETE " + paquete.Item1);
                        Ventanas.Campo<ComboBoxEdit>(forma, "cbeIva").SelectedIndex = 0;
                        // The price entered is the one that includes IVA. The saved package stores
                        // it split into price and tax.
                        Ventanas.Campo<SpinEdit>(forma, "sePrecioVenta").Value = paquete.Item2;
                        foreach (var componente in paquete.Item3)
                        {
                            var productos = Ventanas.Campo<ComboBoxEdit>(forma, "cbeProducto");
                            // The combo's items are ItemXpo objects, so the component is chosen by
                            // object found by its code, not by typed text.
                            productos.SelectedItem = productos.Properties.Items.Cast<ItemXpo>().Single(i => i.Codigo == componente.Item1);
                            Ventanas.Campo<SpinEdit>(forma, "seCantidad").Value = componente.Item2;
                            // Each component is added separately before the package is saved.
                            Ventanas.Campo<SimpleButton>(forma, "sbAgregarComponente").PerformClick();
                        }
                        Guarda(forma);
                    }
                    // The duplicate code is reported on the code field even though its case
                    // differs.
                    Assert.Equal("* Ya existe un producto compuesto con este código.",
                        Ventanas.Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(forma, "dxErrorProvider").GetError(Ventanas.Campo<TextEdit>(forma, "teCodigo")));
                }
                // Two messages are expected, one for each saved package.
                Assert.Equal(new[] { "El producto compuesto se guardó correctamente.", "El producto compuesto se guardó correctamente." }, ventanas.Mensajes);
                using (var forma = Abre(new FProComp(null)))
                    Assert.Equal(new[] { "COMBO-1", "SIX-REF" }, Columna(forma, "gvItemsComp", "Codigo").OrderBy(c => c).ToArray());
                using (var sesion = empresa.NuevaSesion())
                {
                    var combo = sesion.Query<ItemCompXpo>().Single(i => i.Codigo == "COMBO-1");
                    // Cost = 1×10 + 2×8 = 26. The price 30 with IVA at 16% gives 30/1.16 ≈ 25.86
                    // before tax, and 30 − 25.86 = 4.14 of IVA.
                    Assert.Equal(new object[] { 26m, 25.86m, 4.14m, 16m, DateTime.Today }, new object[] { combo.Costo, combo.PrecioUnitario, combo.TotalIvaUnitario, combo.TasaIva, combo.FechaRegistro.Date });
                    // Quantities are formatted with "0.###", so 2m prints as 2. The components are
                    // sorted by code.
                    Assert.Equal(new[] { "PAP-45 2", "REF-600 1" }, combo.Componentes.Cast<ComponenteXpo>().Select(c => c.Producto.Codigo + " " + c.Cantidad.ToString("0.###")).OrderBy(c => c).ToArray());
                }
            }
        }
    }
}
