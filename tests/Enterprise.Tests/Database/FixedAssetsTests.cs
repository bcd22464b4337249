using System;
using entities.orm.empresarial;
using entities.orm.empresarial.Afic;
using entities.orm.empresarial.bodega;
using entities.orm.essentials;
using pymeClient.entities.dao.afic;
using pymeClient.entities.dao.empresarial;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>Fixed assets: an asset registered with its item, read back; a second asset with the same code refused.</summary>
    public class FixedAssetsTests
    {
        private static ControlActivo Activo(string nombre, string codigo)
        {
            var fecha = new DateTime(2018, 2, 1);
            return new ControlActivo
            {
                Item = new Item { Nombre = nombre, Codigo = codigo, TipoItem = 2 }, CodigoActivo = codigo, NoSerie = "SN-778", IdTipoActivo = 1,
                KeyDepartamento = 10, Departamento = "FINANZAS", KeyOficina = 3, Oficina = "DIRECCION", Marca = "OFFICEMAX", ValorFactura = 8500m,
                TipoAccion = (int)TipoAccion.Creacion, FechaAdquisicion = fecha, FechaAsignacion = fecha, FechaMovimiento = fecha,
                FechaInicioUso = fecha, FechaFinUso = fecha, DateSyncServer = fecha, DateSyncTerminal = fecha, IdUsuarioRegistro = 1,
                NombreUsuarioRegistro = "admin", Terminal = new Terminal { IdTerminal = 1, IdProcesador = "BFEBFBFF000306A9" }
            };
        }

        [Fact]
        public void AnAssetIsRegisteredAndReadBack()
        {
            using (var db = TestDatabase.Empresa("fixed_assets"))
            {
                var dao = new ActivosManagement();
                long id = dao.ToSaveSQL(db.ConnectionString, Activo("ESCRITORIO EJECUTIVO", "AF-0001"));
                Assert.True(id > 0);

                ControlActivo leido = dao.ToSelect(db.ConnectionString, id);
                Assert.Equal("AF-0001", leido.CodigoActivo);
                Assert.Equal("ESCRITORIO EJECUTIVO", leido.Item.Nombre);
                Assert.Equal(8500m, leido.ValorFactura);
                Assert.Equal(id, leido.IdActivoPadre);

                var repetido = Assert.Throws<Exception>(() => dao.ToSaveSQL(db.ConnectionString, Activo("SILLA", "AF-0001")));
                Assert.Contains("repetido", repetido.Message);
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM controlactivo")));
            }
        }

        /// <summary>
        /// An asset's photo and an account catalogue's file, both linked to record 7: moving the asset's galleries to
        /// record 8 moves the photo alone, and the catalogue keeps its file.
        /// </summary>
        [Fact]
        public void MovingAnAssetsGalleriesLeavesTheCataloguesFile()
        {
            using (var db = TestDatabase.Empresa("asset_galleries"))
            {
                var dao = new GaleriasManagement();
                foreach (var entidad in new[] { TypeEntidadGaleria.ControlActivo, TypeEntidadGaleria.SATCatalogoCuentas })
                    Assert.True(dao.ToSaveSQL(db.ConnectionString, new Galerias
                    {
                        Stream = new Stream { Nombre = entidad + ".jpg", ContentBytes = new byte[] { 1, 2, 3 }, Length = 3 },
                        IdTablaAsociacion = 7, NombreTablaAsociacion = entidad.ToString(), Posicion = 1, Tipo = TypeGaleria.Imagenes
                    }) > 0);

                Assert.True(dao.ToUpdateSQL(db.ConnectionString, 8, 7, TypeEntidadGaleria.ControlActivo));
                Assert.Single(dao.ToSelectDesconectado(db.ConnectionString, 8, TypeEntidadGaleria.ControlActivo));
                Assert.Single(dao.ToSelectDesconectado(db.ConnectionString, 7, TypeEntidadGaleria.SATCatalogoCuentas));
            }
        }
    }
}
