using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using entities.orm.empresarial.bodega;
using entities.dao.essentials;
using pymeClient.Bc.Cfd32;
using pymeClient.Bc.ControlActivo;
using pymeClient.Bc.PuntoVenta;
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.entities.orm.empresarial.ControlActivo;
using pymeClient.entities.orm.empresarial.PuntoVenta;
using Xunit;

namespace Enterprise.Tests.EntityFramework
{
    public class EntityContextTests
    {
        /// <summary>Every page that ToSelectAll hands to its callback, in order.</summary>
        private static List<List<T>> Paginas<T>(Action<brateVex.utils.CustomizeTool.BindEnumerableBreakEF<T>> toSelectAll)
        {
            var paginas = new List<List<T>>();
            toSelectAll((float porcentaje, IEnumerable<T> pagina, ref bool detener, ref int total) => paginas.Add(pagina.ToList()));
            return paginas;
        }

        /// <summary>
        /// A point-of-sale item saved through ItemV2Bc, read in pages with a filter, updated, and deleted: the
        /// deletion marks it IsEliminado (InterceptorEliminar) and the stamps come from InterceptorCrearModificar.
        /// </summary>
        [Fact]
        public void ArticuloDeVentaSeGuardaPaginaActualizaYSeMarcaEliminado()
        {
            using (var db = new EfDatabase("articulos"))
            using (var bc = new ItemV2Bc(new EntityContext(db.ConnectionString)))
            {
                var articulos = Enumerable.Range(1, 5).Select(i => new ItemV2
                {
                    Tipo = i % 2 == 0 ? ItemType.Servicio : ItemType.Producto,
                    Nombre = "Refresco " + i,
                    Descripcion = "Refresco de cola " + i,
                    CodigoInterno = "R" + i,
                    ValorUnitario = 10.5m * i
                }).ToList();
                Assert.True(bc.ToSave(articulos).IsDone);

                var paginas = Paginas<ItemV2>(bind => bc.ToSelectAll(a => a.IdItemV2, bind, a => a.Tipo == ItemType.Producto && a.Nombre.Contains("Refresco"), pageSize: 2));
                Assert.Equal(new[] { 2, 1, 0 }, paginas.Select(p => p.Count).ToArray());
                Assert.Equal(new[] { "R1", "R3", "R5" }, paginas.SelectMany(p => p).Select(a => a.CodigoInterno).OrderBy(c => c).ToArray());

                var tercero = bc.EntityContext.Set<ItemV2>().Single(a => a.CodigoInterno == "R3");
                tercero.ValorUnitario = 99.99m;
                Assert.True(bc.ToUpdate(tercero).IsDone);
                Assert.True(bc.ToDelete(articulos[0].IdItemV2).IsDone);

                using (var otro = new EntityContext(db.ConnectionString))
                {
                    Assert.Equal(99.99m, otro.Set<ItemV2>().Single(a => a.CodigoInterno == "R3").ValorUnitario);
                    Assert.True(otro.Set<ItemV2>().Single(a => a.CodigoInterno == "R1").IsEliminado);
                    Assert.Equal(5, otro.Set<ItemV2>().Count());
                    Assert.All(otro.Set<ItemV2>().ToList(), a => Assert.True(a.FechaRegistro > DateTime.Now.AddHours(-1)));
                }
            }
        }

        /// <summary>
        /// In a company database whose users, branches and units the program's own SQL made first, a fixed asset
        /// with its item, detail, warehouse and registering user (the company's admin) saved through CaActivoBc,
        /// found by a filter through ToSelectAll, updated and deleted.
        /// </summary>
        [Fact]
        public void ActivoFijoSeGuardaConsultaActualizaYElimina()
        {
            using (var db = new EfDatabase("activos", empresa: true))
            using (var bc = new CaActivoBc(new EntityContext(db.ConnectionString)))
            {
                var detalle = new CaDetalleItemActivo
                {
                    ItemActivo = new CaItemActivo { Nombre = "Escritorio", Descripcion = "Escritorio de madera" },
                    UnidadMedida = new UnidadDeMedida { Signo = "PZA", Descripcion = "Pieza" },
                    Clave = "ESC-01",
                    Marca = "Muebles"
                };
                var almacen = new CaAlmacen { Nombre = "Bodega central", Clave = "BC" };
                // The user logged in, as the program reads it (EmpresaSingleton.UsuarioLogueado).
                var usuario = new UsuarioManagement().ToSelectDesconectadoByLogin(db.ConnectionString, "admin");
                var activos = new[] { "INV-001", "INV-002", "INV-003" }.Select(clave => new CaActivo
                {
                    DetalleItemActivo = detalle,
                    Almacen = almacen,
                    UsuarioRegistroRefId = usuario.IdPersona,
                    CodigoComprobante = "F-" + clave,
                    ClaveInventario = clave,
                    Cantidad = 1,
                    ValorReferencia = 2500m,
                    FechaAlta = new DateTime(2017, 5, 2),
                    EstadoBien = EstadoBienType.Na
                }).ToList();
                Assert.True(bc.ToSave(activos).IsDone);

                var paginas = Paginas<CaActivo>(bind => bc.ToSelectAll(bind, a => a.ClaveInventario != "INV-002", pageSize: 1));
                Assert.Equal(new[] { "INV-001", "INV-003" }, paginas.SelectMany(p => p).Select(a => a.ClaveInventario).OrderBy(c => c).ToArray());

                var activo = activos[1];
                activo.UbicacionFisica = "Piso 2";
                Assert.True(bc.ToUpdate(activo).IsDone);
                Assert.True(bc.ToDelete(activos[2].IdActivo).IsDone);

                using (var otro = new EntityContext(db.ConnectionString))
                {
                    Assert.Equal("Piso 2", otro.Set<CaActivo>().Single(a => a.ClaveInventario == "INV-002").UbicacionFisica);
                    Assert.True(otro.Set<CaActivo>().Single(a => a.ClaveInventario == "INV-003").IsEliminado);
                }
            }
        }

        /// <summary>
        /// Two contexts take the same free folio: the first save stamps a new RowVersion, so the second one's
        /// update matches no row and ToUpdate answers IsDone false with the concurrency exception.
        /// </summary>
        [Fact]
        public void DosUsuariosTomanElMismoFolioYElSegundoRecibeElConflicto()
        {
            using (var db = new EfDatabase("folios"))
            using (var primero = new FolioBc(new EntityContext(db.ConnectionString)))
            using (var segundo = new FolioBc(new EntityContext(db.ConnectionString)))
            {
                var folio = primero.ObtenerFolios(1, "a").Single();
                Assert.Equal("A", folio.Serie);
                var mismo = segundo.EntityContext.Folios.Single(f => f.Serie == "A" && f.Numero == folio.Numero);

                folio.IsLibre = false;
                Assert.True(primero.ToUpdate(folio).IsDone);
                mismo.IsLibre = false;
                var respuesta = segundo.ToUpdate(mismo);

                Assert.False(respuesta.IsDone);
                Assert.IsType<DbUpdateConcurrencyException>(respuesta.ExceptionReport);
                Assert.Equal(new[] { "A" }, new FolioBc(new EntityContext(db.ConnectionString)).ObtenerSeries().ToArray());
            }
        }
    }
}
