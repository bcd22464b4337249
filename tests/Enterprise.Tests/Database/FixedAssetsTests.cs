/*
 * Exercises the fixed-asset DAOs against a freshly created company database. An asset is saved
 * with its item, read back, refused when its code repeats, and edited as a new version on the same
 * item. A work centre's code lookup is checked against one inserted row. Gallery entries of two
 * entity types linked to the same record are moved for one type only. Each test builds its data in
 * memory, saves it through a DAO and checks it through that DAO and through raw SQL on the same
 * TestDatabase.
 */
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
    /// <summary>
    /// Fixed assets: an asset registered with its item, read back and edited; a second asset with the same code refused; a work
    /// centre's code found only when a row has it.
    /// </summary>
    public class FixedAssetsTests
    {
        /// <summary>
        /// Builds a complete asset to be created, with every date set to 1 February 2018. The item
        /// code is derived from the asset code, so AF-0001 gives IT-AF-0001, and two calls with the
        /// same asset code also repeat the item code.
        /// </summary>
        private static ControlActivo Activo(string nombre, string codigo)
        {
            var fecha = new DateTime(2018, 2, 1);
            return new ControlActivo
            {
                Item = new Item { Nombre = nombre, Codigo = "IT-" + codigo, TipoItem = 2 }, CodigoActivo = codigo, NoSerie = "SN-778", IdTipoActivo = 1,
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
                // ToSaveSQL returns the new asset's id, which the read below uses.
                long id = dao.ToSaveSQL(db.ConnectionString, Activo("ESCRITORIO EJECUTIVO", "AF-0001"));
                Assert.True(id > 0);

                ControlActivo leido = dao.ToSelect(db.ConnectionString, id);
                Assert.Equal("AF-0001", leido.CodigoActivo);
                Assert.Equal("IT-AF-0001", leido.Item.Codigo);
                Assert.Equal("ESCRITORIO EJECUTIVO", leido.Item.Nombre);
                Assert.Equal(8500m, leido.ValorFactura);
                // A newly created asset is its own parent: IdActivoPadre holds the asset's own id.
                Assert.Equal(id, leido.IdActivoPadre);

                // A second asset with code AF-0001 makes the save throw a plain Exception whose
                // message contains "repetido", and the table keeps only the first row.
                var repetido = Assert.Throws<Exception>(() => dao.ToSaveSQL(db.ConnectionString, Activo("SILLA", "AF-0001")));
                Assert.Contains("repetido", repetido.Message);
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM controlactivo")));

                // The edit of the asset read back is a new version of it on the same item.
                long items = Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM item"));
                // Marking the read asset as a modification makes the save an edit; its id and item
                // come from the read, and the item count must not grow.
                leido.TipoAccion = (int)TipoAccion.Modificacion;
                leido.Marca = "STEELCASE";
                // The save's returned id is read back, so the checks see what was stored rather
                // than the object in memory.
                ControlActivo editado = dao.ToSelect(db.ConnectionString, dao.ToSaveSQL(db.ConnectionString, leido));
                Assert.Equal("STEELCASE", editado.Marca);
                Assert.Equal("AF-0001", editado.CodigoActivo);
                Assert.Equal(items, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM item")));
            }
        }

        [Fact]
        public void AWorkCentresCodeExistsOnlyWhenARowHasIt()
        {
            using (var db = TestDatabase.Empresa("asset_work_centre"))
            {
                // The row is inserted with plain SQL, so the lookup is tested without relying on
                // the DAO's own save.
                db.Query("INSERT INTO centrostrabajo (CveCentroTrabajo, NameCentroTrabajo) VALUES ('CT-01', 'ALMACEN CENTRAL')");
                var dao = new CentrosTrabajoManagement();
                // The caller supplies the query; it uses @Cadena for the code and @Id for a row to
                // leave out.
                string query = "SELECT IdCentroTrabajo, CveCentroTrabajo, NameCentroTrabajo, Id_UnidadPresupuestaria, IsEliminado FROM centrostrabajo " +
                    "WHERE CveCentroTrabajo = @Cadena AND IdCentroTrabajo <> @Id";
                // CT-01 matches the inserted row, while CT-02 matches nothing under either lookup.
                Assert.True(dao.ExistByCodigo(db.ConnectionString, query, "CT-01", dao.BindEntityClass));
                Assert.False(dao.ExistByCodigo(db.ConnectionString, query, "CT-02", dao.BindEntityClass));
                Assert.False(dao.ExistByCodigoById(db.ConnectionString, query, "CT-02", dao.BindEntityClass));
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
                // Record 7 gets one image per entity type, and the type's name, stored as the
                // association table name, is what keeps the two apart.
                foreach (var entidad in new[] { TypeEntidadGaleria.ControlActivo, TypeEntidadGaleria.SATCatalogoCuentas })
                    Assert.True(dao.ToSaveSQL(db.ConnectionString, new Galerias
                    {
                        Stream = new Stream { Nombre = entidad + ".jpg", ContentBytes = new byte[] { 1, 2, 3 }, Length = 3 },
                        IdTablaAsociacion = 7, NombreTablaAsociacion = entidad.ToString(), Posicion = 1, Tipo = TypeGaleria.Imagenes
                    }) > 0);

                // Moves the ControlActivo galleries from record 7 to record 8; the catalogue's
                // entry, under another association name, must stay on record 7.
                Assert.True(dao.ToUpdateSQL(db.ConnectionString, 8, 7, TypeEntidadGaleria.ControlActivo));
                // Exactly one image is now on record 8 for the asset, and exactly one stays on
                // record 7 for the catalogue.
                Assert.Single(dao.ToSelectDesconectado(db.ConnectionString, 8, TypeEntidadGaleria.ControlActivo));
                Assert.Single(dao.ToSelectDesconectado(db.ConnectionString, 7, TypeEntidadGaleria.SATCatalogoCuentas));
            }
        }
    }
}
