using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using entities.orm.empresarial.bodega;
using entities.dao.essentials;
using pymeClient.Bc.Cfd32;
using pymeClient.Bc.ControlActivo;
using pymeClient.Bc.Nomina12;
using pymeClient.Bc.PuntoVenta;
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.entities.orm.empresarial.ControlActivo;
using pymeClient.entities.orm.empresarial.PuntoVenta;
using Schemas.CFDI.Version12;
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

        /// <summary>One page of the repository's Filter that counts its rows: from row index on, at most size rows.</summary>
        private static List<T> Pagina<T>(RepositoryContext<T> dao, Expression<Func<T, object>> include, int index, int size) where T : class, new()
        {
            var filter = typeof(RepositoryContext<T>).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(m => m.Name == "Filter" && m.GetParameters().Any(p => p.IsOut));
            return ((IQueryable<T>)filter.Invoke(dao, new object[] { null, include, 0, index, size })).ToList();
        }

        /// <summary>
        /// A point-of-sale item saved through ItemV2Bc, read in pages with a filter, updated, and deleted: the
        /// deletion marks it IsEliminado (InterceptorEliminar), so queries no longer return it, and the stamps come
        /// from InterceptorCrearModificar.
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
                    Assert.Equal(1L, otro.Database.SqlQuery<long>("SELECT COUNT(*) FROM tpv_itemsv2 WHERE CodigoInterno = 'R1' AND IsEliminado = 1").Single());
                    Assert.Null(otro.Set<ItemV2>().SingleOrDefault(a => a.CodigoInterno == "R1"));
                    Assert.Equal(4, otro.Set<ItemV2>().Count());
                    Assert.All(otro.Set<ItemV2>().ToList(), a => Assert.True(a.FechaRegistro > DateTime.Now.AddHours(-1)));
                }
            }
        }

        /// <summary>
        /// An item saved through one context and changed after it is gone: updating it through a new ItemV2Bc
        /// stores the new price, not only reports success.
        /// </summary>
        [Fact]
        public void ArticuloDeOtroContextoSeActualizaConSuNuevoPrecio()
        {
            using (var db = new EfDatabase("articulo_suelto"))
            {
                var articulo = new ItemV2 { Tipo = ItemType.Producto, Nombre = "Refresco", Descripcion = "Refresco de cola", CodigoInterno = "R1", ValorUnitario = 10.5m };
                using (var bc = new ItemV2Bc(new EntityContext(db.ConnectionString)))
                    Assert.True(bc.ToSave(articulo).IsDone);

                articulo.ValorUnitario = 12.75m;
                using (var bc = new ItemV2Bc(new EntityContext(db.ConnectionString)))
                    Assert.True(bc.ToUpdate(articulo).IsDone);

                using (var otro = new EntityContext(db.ConnectionString))
                    Assert.Equal(12.75m, otro.Set<ItemV2>().Single(a => a.CodigoInterno == "R1").ValorUnitario);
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
                    // The asset's registering user, the admin that the company database was made with.
                    Assert.Equal("admin", otro.Set<CaActivo>().Include(a => a.UsuarioRegistro).Single(a => a.ClaveInventario == "INV-001").UsuarioRegistro.Login);
                    Assert.Equal(1L, otro.Database.SqlQuery<long>("SELECT COUNT(*) FROM ca_activos WHERE ClaveInventario = 'INV-003' AND IsEliminado = 1").Single());
                }
            }
        }

        /// <summary>
        /// Folios of two series read in pages by their number: the first page is ordered like the others, so every
        /// folio comes once, in order.
        /// </summary>
        [Fact]
        public void FoliosLeidosEnPaginasPorNumeroLleganUnaVezEnOrden()
        {
            using (var db = new EfDatabase("folios_paginas"))
            using (var bc = new FolioBc(new EntityContext(db.ConnectionString)))
            {
                Assert.True(bc.ToSave(new List<Folio>
                {
                    new Folio { Serie = "A", Numero = 3, IsLibre = true }, new Folio { Serie = "B", Numero = 1, IsLibre = true },
                    new Folio { Serie = "B", Numero = 2, IsLibre = true }
                }).IsDone);

                var paginas = Paginas<Folio>(bind => bc.ToSelectAll(f => f.Numero, bind, pageSize: 2));
                Assert.Equal(new long[] { 1, 2, 3 }, paginas.SelectMany(p => p).Select(f => f.Numero).ToArray());
            }
        }

        /// <summary>
        /// Folios read through the repository's Filter in pages of two (rows 0 and 2 skipped): the page after the
        /// first is read too, and the two pages hold every folio once.
        /// </summary>
        [Fact]
        public void FoliosFiltradosEnPaginasTraenTambienLaSegunda()
        {
            using (var db = new EfDatabase("folios_filtro"))
            using (var bc = new FolioBc(new EntityContext(db.ConnectionString)))
            {
                Assert.True(bc.ToSave(new List<Folio>
                {
                    new Folio { Serie = "A", Numero = 3, IsLibre = true }, new Folio { Serie = "B", Numero = 1, IsLibre = true },
                    new Folio { Serie = "B", Numero = 2, IsLibre = true }
                }).IsDone);

                Assert.Equal(new[] { "A3", "B1", "B2" }, Pagina(bc.Dao, null, 0, 2).Concat(Pagina(bc.Dao, null, 2, 2)).Select(f => f.Serie + f.Numero).OrderBy(c => c).ToArray());
            }
        }

        /// <summary>
        /// An item with its photo, read through the repository's Filter with the photo as include and no filter:
        /// the item comes with its photo.
        /// </summary>
        [Fact]
        public void ArticuloSinFiltroLlegaConSuFotoIncluida()
        {
            using (var db = new EfDatabase("articulo_foto"))
            {
                using (var bc = new ItemV2Bc(new EntityContext(db.ConnectionString)))
                    Assert.True(bc.ToSave(new ItemV2
                    {
                        Tipo = ItemType.Producto, Nombre = "Refresco", Descripcion = "Refresco de cola", CodigoInterno = "R1", ValorUnitario = 10.5m,
                        Foto = new ItemImagenBase64 { ContentBase64 = "AQID", Path = "refresco.png" }
                    }).IsDone);

                using (var bc = new ItemV2Bc(new EntityContext(db.ConnectionString)))
                    Assert.Equal("AQID", Assert.Single(Pagina(bc.Dao, a => a.Foto, 0, 50)).Foto?.ContentBase64);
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

        /// <summary>
        /// Two employees' payroll receipts saved through NominaReceptorBc, each with two deductions, two
        /// disabilities and its SNCF resource origin: every line gets its key from the database.
        /// </summary>
        [Fact]
        public void ReciboDeNominaConDosDeduccionesSeGuardaConSusRenglones()
        {
            using (var db = new EfDatabase("nomina"))
            using (var bc = new NominaReceptorBc(new EntityContext(db.ConnectionString)))
            {
                var deducciones = bc.EntityContext.Deducciones.OrderBy(d => d.IdDeduccion).Take(2).ToList();
                foreach (var curp in new[] { "LALK760430HGTYJHG1", "MAPE800101MDFRRR09" })
                {
                    var recibo = new NominaReceptor
                    {
                        NombreRazonSocial = "EMPLEADO " + curp, Rfc = curp.Substring(0, 10) + "AB1", Curp = curp, NumEmpleado = curp.Substring(0, 4),
                        TipoContrato = c_TipoContrato.Item09, TipoRegimen = c_TipoRegimen.Item09, ClaveEntFed = c_Estado.VER,
                        NominaEmisorEntidadSncf = new NominaEmisorEntidadSNCF { OrigenRecurso = c_OrigenRecurso.IP }
                    };
                    recibo.NominaPercepcionesPercepciones.Add(new NominaPercepcionesPercepcion
                    {
                        TipoPercepcion = c_TipoPercepcion.Item014, Clave = "014", Concepto = "Subsidios por incapacidad", ImporteGravado = 1500, IdPercepcion = 1
                    });
                    foreach (var deduccion in deducciones)
                        recibo.NominaDeduccionesDeducciones.Add(new NominaDeduccionesDeduccion
                        {
                            TipoDeduccion = deduccion.TipoDeduccion, Clave = deduccion.Clave, Concepto = "DEDUCCION " + deduccion.Clave, Importe = 100, IdDeduccion = deduccion.IdDeduccion
                        });
                    recibo.NominaIncapacidades.Add(new NominaIncapacidad { DiasIncapacidad = 2, TipoIncapacidad = c_TipoIncapacidad.Item01 });
                    recibo.NominaIncapacidades.Add(new NominaIncapacidad { DiasIncapacidad = 1, TipoIncapacidad = c_TipoIncapacidad.Item02 });

                    var respuesta = bc.ToSave(recibo);
                    Assert.True(respuesta.IsDone, respuesta.Message + " " + respuesta.ExceptionReport);
                }

                using (var otro = new EntityContext(db.ConnectionString))
                {
                    Assert.Equal(4, otro.Set<NominaDeduccionesDeduccion>().Count(d => d.NominaReceptor_IdNominaReceptor != null));
                    Assert.Equal(4, otro.Set<NominaIncapacidad>().Count());
                    Assert.Equal(2, otro.Set<NominaEmisorEntidadSNCF>().Count());
                }
            }
        }
    }
}
