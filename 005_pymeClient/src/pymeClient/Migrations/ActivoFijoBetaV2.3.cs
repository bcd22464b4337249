/*
 * Defines an Entity Framework 6 code-first migration that adds a set of nine tables prefixed "af"
 * and can remove them again. Up creates every table first. It then indexes the three lookup
 * columns of afBienes and adds foreign keys from afBienes to afCategorias, afEstatus and the
 * existing dbo.Lugares table. Down runs the same steps backwards: foreign keys, then indexes, then
 * tables. The migrator calls Up when moving forward past this migration and Down when rolling back
 * below it, so the two methods must stay exact mirrors or a later Up after a Down will trip over
 * leftover objects.
 */
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;

namespace pymeClient.Migrations
{
    public sealed partial class ActivoFijoBetaV2 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Each CreateTable builds a long identity primary key plus required FechaMod, FechaReg and
        /// Activo columns. Only afClaseValuador and afCategorias pin DateTime precision to 0 and
        /// store types to nvarchar and bit; the other tables take the provider defaults. Decimals
        /// use precision 18 and scale 6, which leaves 12 digits before the point, so
        /// 123456789012.123456 fits but 1000000000000 does not. Columns such as BienPadreId or
        /// IdUsuarioValuador are plain long columns without a constraint; only the three keys added
        /// at the end link tables.
        /// </summary>
        public override void Up()
        {
            // ClaseValuador
            CreateTable("dbo.afClaseValuador", c => new {
                Id = c.Long(nullable:false, identity:true),
                Nombre = c.String(nullable:false, maxLength:255, storeType:"nvarchar"),
                Clave = c.String(maxLength:50, storeType:"nvarchar"),
                IdUsuarioValuador = c.Long(),
                Descripcion = c.String(unicode:false),
                FechaMod = c.DateTime(nullable:false, precision:0),
                FechaReg = c.DateTime(nullable:false, precision:0),
                Activo = c.Boolean(nullable:false, storeType:"bit")
            }).PrimaryKey(t => t.Id);

            // Categorías
            CreateTable("dbo.afCategorias", c => new {
                Id = c.Long(nullable:false, identity:true),
                Descripcion = c.String(unicode:false),
                Nombre = c.String(nullable:false, maxLength:255, storeType:"nvarchar"),
                PrevistaDepreciacionDias = c.Int(),
                MinimoCapitalizableCentavos = c.Int(),
                FechaMod = c.DateTime(nullable:false, precision:0),
                FechaReg = c.DateTime(nullable:false, precision:0),
                Activo = c.Boolean(nullable:false, storeType:"bit")
            }).PrimaryKey(t => t.Id);

            // RelacionUsuarioValuador
            CreateTable("dbo.afRelacionUsuarioValuador", c => new {
                Id = c.Long(nullable:false, identity:true),
                IdUsuario = c.Long(nullable:false),
                IdUsuarioValuador = c.Long(nullable:false),
                FechaMod = c.DateTime(nullable:false),
                FechaReg = c.DateTime(nullable:false),
                Activo = c.Boolean(nullable:false)
            }).PrimaryKey(t => t.Id);

            // ValuadoraLugar
            CreateTable("dbo.afValuadoraLugar", c => new {
                Id = c.Long(nullable:false, identity:true),
                IdUsuarioValuador = c.Long(nullable:false),
                IdLugar = c.Long(nullable:false),
                FechaMod = c.DateTime(nullable:false),
                FechaReg = c.DateTime(nullable:false),
                Activo = c.Boolean(nullable:false)
            }).PrimaryKey(t => t.Id);

            // Estatus
            CreateTable("dbo.afEstatus", c => new {
                Id = c.Long(nullable:false, identity:true),
                Estatus = c.String(nullable:false, maxLength:50),
                FechaMod = c.DateTime(nullable:false),
                FechaReg = c.DateTime(nullable:false),
                Activo = c.Boolean(nullable:false)
            }).PrimaryKey(t => t.Id);

            // Altas
            CreateTable("dbo.afAltas", c => new {
                Id = c.Long(nullable:false, identity:true),
                Fecha = c.DateTime(nullable:false),
                CategoriaId = c.Long(),
                Serie = c.String(maxLength:50),
                Folio = c.Long(nullable:false),
                ReporteInstalacionFolio = c.String(maxLength:100),
                TasaDepreciacion = c.Decimal(precision:18, scale:6),
                TasaPNE = c.Decimal(precision:18, scale:6),
                TasaPNC = c.Decimal(precision:18, scale:6),
                Mejora = c.Boolean(nullable:false),
                BienPadreId = c.Long(),
                ValuadoraUsuarioId = c.Long(),
                TotalValusaUMA = c.Decimal(precision:18, scale:6),
                TotalValuadoAproximado = c.Decimal(precision:18, scale:6),
                UMA = c.Decimal(precision:18, scale:6),
                FinSexenio = c.DateTime(),
                GuidReporteAvaluo = c.String(maxLength:50),
                FechaMod = c.DateTime(nullable:false),
                FechaReg = c.DateTime(nullable:false),
                Activo = c.Boolean(nullable:false)
            }).PrimaryKey(t => t.Id);

            // Bienes
            CreateTable("dbo.afBienes", c => new {
                Id = c.Long(nullable:false, identity:true),
                CategoriaId = c.Long(),
                Descripcion = c.String(nullable:false, maxLength:255),
                Proveedor = c.String(maxLength:255),
                Referencia = c.String(maxLength:100),
                Factura = c.String(maxLength:100),
                Placa = c.Int(nullable:false),
                Serie = c.String(maxLength:50),
                LugarResguardoId = c.Long(),
                EstatusId = c.Long(),
                Uso = c.String(maxLength:255),
                Foto1 = c.String(unicode:false),
                Foto2 = c.String(unicode:false),
                Foto3 = c.String(unicode:false),
                Depreciable = c.Boolean(nullable:false),
                Mejora = c.Boolean(nullable:false),
                Proyecto = c.String(maxLength:100),
                Sector = c.String(maxLength:100),
                Localidad = c.String(maxLength:100),
                NumPoliza = c.String(maxLength:100),
                TipoAltaId = c.Int(),
                TipoBajaId = c.Int(),
                FechaAlta = c.DateTime(),
                FechaBaja = c.DateTime(),
                BienPadreId = c.Long(),
                AltaFolio = c.Long(),
                BajaFolio = c.Long(),
                DepreciacionMeses = c.Int(nullable:false),
                ImporteCambio = c.Decimal(precision:18, scale:6),
                ImporteDepreciado = c.Decimal(precision:18, scale:6),
                ImporteDepreciadoCambio = c.Decimal(precision:18, scale:6),
                ImporteCambioHistorico = c.Decimal(precision:18, scale:6),
                MejoraFolio = c.Long(),
                FechaUltimoCalculo = c.DateTime(),
                ImportePNE = c.Decimal(precision:18, scale:6),
                ImportePNC = c.Decimal(precision:18, scale:6),
                MultiploCien = c.Int(),
                MultiploCincuenta = c.Int(),
                ImporteAvaluo = c.Decimal(precision:18, scale:6),
                ClaseValuadorClave = c.String(maxLength:50),
                ValuadoraUsuario = c.Long(),
                FechaMod = c.DateTime(nullable:false),
                FechaReg = c.DateTime(nullable:false),
                Activo = c.Boolean(nullable:false)
            }).PrimaryKey(t => t.Id)
              .Index(t => t.CategoriaId)
              .Index(t => t.EstatusId)
              .Index(t => t.LugarResguardoId);

            // Catalogos
            CreateTable("dbo.afCatalogos", c => new {
                Id = c.Long(nullable:false, identity:true),
                Catalogo = c.Int(),
                Nombre = c.String(maxLength:255),
                Corto = c.String(maxLength:50),
                OrdenMenu = c.Int(),
                FechaMod = c.DateTime(nullable:false),
                FechaReg = c.DateTime(nullable:false),
                Activo = c.Boolean(nullable:false)
            }).PrimaryKey(t => t.Id);

            // Valores
            CreateTable("dbo.afValores", c => new {
                Id = c.Long(nullable:false, identity:true),
                Nombre = c.String(maxLength:255),
                Corto = c.String(maxLength:50),
                Valor = c.String(unicode:true, maxLength:255),
                FechaMod = c.DateTime(nullable:false),
                FechaReg = c.DateTime(nullable:false),
                Activo = c.Boolean(nullable:false)
            }).PrimaryKey(t => t.Id);

            // Foreign Keys
            AddForeignKey("dbo.afBienes", "CategoriaId", "dbo.afCategorias", "Id");
            // Like the key above it, this one is added only after every CreateTable call has run,
            // so the order in which tables are created does not matter; afBienes rows with a null
            // CategoriaId or EstatusId are still accepted because both columns are nullable.
            AddForeignKey("dbo.afBienes", "EstatusId", "dbo.afEstatus", "Id");
            // dbo.Lugares is not created by this migration, so it must already exist with an Id
            // key compatible with a long column, or Up fails here after all the tables above have
            // been created.
            AddForeignKey("dbo.afBienes", "LugarResguardoId", "dbo.Lugares", "Id");
        }

        /// <summary>
        /// Reverses Up step by step; the key to dbo.Lugares is dropped first because that table
        /// outlives this migration and would otherwise keep a constraint pointing into a table that
        /// no longer exists.
        /// </summary>
        public override void Down()
        {
            // Limpieza en orden inverso
            DropForeignKey("dbo.afBienes", "LugarResguardoId", "dbo.Lugares");
            // Dropping the keys into afEstatus and afCategorias before any table goes lets the
            // tables below be dropped in any order, since no remaining constraint ties them
            // together.
            DropForeignKey("dbo.afBienes", "EstatusId", "dbo.afEstatus");
            DropForeignKey("dbo.afBienes", "CategoriaId", "dbo.afCategorias");

            // DropIndex given column names derives the index name by the same default convention
            // that .Index() used in Up (IX_ followed by the column name), so the names match as
            // long as Up set no explicit index name.
            DropIndex("dbo.afBienes", new[] { "LugarResguardoId" });
            DropIndex("dbo.afBienes", new[] { "EstatusId" });
            DropIndex("dbo.afBienes", new[] { "CategoriaId" });

            // Dropping a table removes its rows as well; Down keeps no copy of data written since
            // Up, so rolling back loses every asset record held in these tables.
            DropTable("dbo.afValores");
            DropTable("dbo.afCatalogos");
            // afBienes can go at this point even though it carried the indexes and keys, because
            // both were removed by the steps above.
            DropTable("dbo.afBienes");
            DropTable("dbo.afAltas");
            DropTable("dbo.afEstatus");
            DropTable("dbo.afValuadoraLugar");
            DropTable("dbo.afRelacionUsuarioValuador");
            DropTable("dbo.afClaseValuador");
            // afCategorias was created second but is dropped last; this is allowed because the key
            // from afBienes into it is already gone.
            DropTable("dbo.afCategorias");
        }
    }
}
