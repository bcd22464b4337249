namespace pymeClient.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class ActivoFijoBetaV2 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.Activo",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ProveedorId = c.Long(),
                        CategoriaId = c.Long(nullable: false),
                        MetodoDepreciacionId = c.Long(nullable: false),
                        ValorInicial = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ValorResidual = c.Decimal(nullable: false, precision: 19, scale: 6),
                        FechaAdquisicion = c.DateTime(nullable: false, precision: 0),
                        FechaBaja = c.DateTime(precision: 0),
                        EstatusOperacional = c.Long(nullable: false),
                        Clave = c.String(maxLength: 50, storeType: "nvarchar"),
                        ImpactaOEE = c.Boolean(nullable: false, storeType: "bit"),
                        Descripcion = c.String(maxLength: 255, storeType: "nvarchar"),
                        VidaUtilMeses = c.Int(nullable: false),
                        AccountIdAdquisicion = c.Long(),
                        AccountIdDepreciacionGasto = c.Long(),
                        AccountIdDepreciacionAcumulada = c.Long(),
                        AccountIdRetiro = c.Long(),
                        CodigoActivo = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false, storeType: "bit"),
                        Ubicacion = c.String(maxLength: 100, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoCategoria",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 255, storeType: "nvarchar"),
                        DescripcionLarga = c.String(maxLength: 255, storeType: "nvarchar"),
                        AccountIdDepreciacionGasto = c.Long(),
                        AccountIdDepreciacionAcumulada = c.Long(),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoMetodoDepreciacion",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 255, storeType: "nvarchar"),
                        Descripcion = c.String(maxLength: 255, storeType: "nvarchar"),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoVidaUtil",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Nombre = c.String(nullable: false, maxLength: 255, storeType: "nvarchar"),
                        VidaUtilTipoId = c.Long(nullable: false),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoVidaUtilTipo",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Descripcion = c.String(nullable: false, maxLength: 500, storeType: "nvarchar"),
                        Meses = c.Long(nullable: false),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoEstatus",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Clave = c.Long(nullable: false),
                        Nombre = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Descripcion = c.String(nullable: false, maxLength: 500, storeType: "nvarchar"),
                        Orden = c.Long(nullable: false),
                        Tipo = c.Long(nullable: false),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoEstatus2",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Nombre = c.String(maxLength: 50, storeType: "nvarchar"),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoOEE",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Descripcion = c.String(nullable: false, maxLength: 500, storeType: "nvarchar"),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoOEESubcausa",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Descripcion = c.String(nullable: false, maxLength: 500, storeType: "nvarchar"),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoOEECausa",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        idActivo = c.Long(nullable: false),
                        DescripcionCausa = c.String(nullable: false, maxLength: 255),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        EstatusSincronizacion = c.Int(nullable: false),
                        FechaSincronizacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.ActivoSubcausaCatalogo",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        DescripcionCausa = c.String(nullable: false, maxLength: 255),
                        DescripcionSubcausa = c.String(nullable: false, maxLength: 255),
                        FechaFusion_Sincronizacion = c.DateTime(nullable: false, precision: 0),
                        FechaCreacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.Boolean(nullable: false), 
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.Activo");
            DropTable("dbo.ActivoCategoria");
            DropTable("dbo.ActivoMetodoDepreciacion");
            DropTable("dbo.ActivoVidaUtil");
            DropTable("dbo.ActivoVidaUtilTipo");
            DropTable("dbo.ActivoEstatus");
            DropTable("dbo.ActivoEstatus2");
            DropTable("dbo.ActivoOEE");
            DropTable("dbo.ActivoOEECausa");
            DropTable("dbo.ActivoOEESubcausa");
            DropTable("dbo.ActivoSubcausaCatalogo");
        }
    }
}
