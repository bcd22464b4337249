namespace pymeClient.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class ActivoFijoBetaV5 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.d_ActivoEntidadObjRevaluar",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        estatus = c.Int(nullable: false),
                        RegistroId = c.Long(nullable: false),
                        ObjetoRevaluadoRegistroId = c.Long(nullable: false),
                        Revaluacion = c.Decimal(nullable: false, precision: 19, scale: 6),
                        Fecha = c.DateTime(nullable: false, precision: 0),
                        Aplicado = c.DateTime(nullable: false, precision: 0),
                        AplicaTraslado = c.Boolean(nullable: false, storeType: "bit"),
                        UserId_reg = c.Long(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.d_ActivoEntidadSustitucion",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        estatus = c.Int(nullable: false),
                        RegistroId = c.Long(nullable: false),
                        ActivoFijoId = c.Long(nullable: false),
                        ItemProductId = c.Long(nullable: false),
                        Fecha = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.d_ActivoEntidadTraslado",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        estatus = c.Int(nullable: false),
                        RegistroId = c.Long(nullable: false),
                        ActivoFijoId = c.Long(nullable: false),
                        SucursalOrigentId = c.Long(nullable: false),
                        SucursalDestinoId = c.Long(nullable: false),
                        Personaorigen = c.String(nullable: false, maxLength: 300, storeType: "nvarchar"),
                        Personaaentregar = c.String(nullable: false, maxLength: 300, storeType: "nvarchar"),
                        Motivo = c.String(unicode: false),
                        Observaciones = c.String(unicode: false),
                        EntityType = c.String(maxLength: 500, storeType: "nvarchar"),
                        EntityId = c.String(maxLength: 500, storeType: "nvarchar"),
                        Descripcion = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        EstatusOperacion = c.String(maxLength: 100, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.d_ObjetoRevaluado",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        estatus = c.Int(nullable: false),
                        RegistroId = c.Long(nullable: false),
                        FechaCompra = c.DateTime(nullable: false, precision: 0),
                        UserId_reg = c.Long(),
                        ActivoTotalSuma = c.Decimal(precision: 19, scale: 6),
                        ActivoTotalResta = c.Decimal(precision: 19, scale: 6),
                        ActivoTotalActual = c.Decimal(nullable: false, precision: 19, scale: 6),
                        Descripcion = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.d_ObjetoRevalorCF",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        estatus = c.Int(nullable: false),
                        RegistroId = c.Long(nullable: false),
                        ObjetoRevaluadoRegistroId = c.Long(nullable: false),
                        SucursalId = c.Long(nullable: false),
                        ClaseActivoFijoId = c.Long(nullable: false),
                        BasedepreciacionGnral = c.Decimal(precision: 19, scale: 6),
                        BasedepreciacionFiscal = c.Decimal(precision: 19, scale: 6),
                        ValorInicial = c.Decimal(precision: 19, scale: 6),
                        fecha = c.DateTime(nullable: false, precision: 0),
                        revaluado = c.Boolean(storeType: "bit"),
                        EntityType = c.String(maxLength: 500, storeType: "nvarchar"),
                        EntityId = c.Long(),
                        EntityClassName = c.String(maxLength: 500, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.id);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.d_ObjetoRevalorCF");
            DropTable("dbo.d_ObjetoRevaluado");
            DropTable("dbo.d_ActivoEntidadTraslado");
            DropTable("dbo.d_ActivoEntidadSustitucion");
            DropTable("dbo.d_ActivoEntidadObjRevaluar");
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201710090046167_ActivoFijoBetaV5"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("ActivoFijoBetaV5.Target"); }
        }
    }
}
