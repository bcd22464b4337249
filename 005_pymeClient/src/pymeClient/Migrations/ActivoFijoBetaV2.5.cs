namespace pymeClient.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class ActivoFijoBetaV2 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.ActivoGL1",
                c => new
                    {
                        ActivoID = c.Long(nullable: false, identity: true),
                        CuentaContable = c.String(nullable: false, maxLength: 50),
                        CuentaAcumulado = c.String(nullable: false, maxLength: 500),
                        PermiteEditar = c.Boolean(nullable: false),
                        CreadoEl = c.DateTime(nullable: false, precision: 0),
                        ActualizadoEl = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ActivoID);
            
            CreateTable(
                "dbo.ActivoFijoTypeGL1",
                c => new
                    {
                        activoTypeID = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 50),
                        Descripcion = c.String(nullable: false, maxLength: 500),
                        PermiteEditar = c.Boolean(nullable: false),
                        CreadoEl = c.DateTime(nullable: false, precision: 0),
                        ActualizadoEl = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.activoTypeID);
            
            CreateTable(
                "dbo.ActivoFijoMovimientoGL1",
                c => new
                    {
                        activoMovimientoId = c.Long(nullable: false, identity: true),
                        activoFijoId = c.Long(nullable: false),
                        Cantidad = c.Int(nullable: false),
                        MesCalculo = c.String(maxLength: 255),
                        MonedaId = c.Int(nullable: false),
                        TotalDepreciar = c.Decimal(nullable: false, precision: 19, scale: 6),
                        TotalDepreciarMXN = c.Decimal(nullable: false, precision: 19, scale: 6),
                        CambioDepreciado = c.Boolean(nullable: false),
                        CreadoEl = c.DateTime(nullable: false, precision: 0),
                        ActualizadoEl = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.activoMovimientoId);
            
            CreateTable(
                "dbo.ActivoFijoGL1",
                c => new
                    {
                        ActivoFijoID = c.Long(nullable: false, identity: true),
                        Descripcion = c.String(nullable: false, maxLength: 50),
                        Observaciones = c.String(nullable: false, maxLength: 500),
                        MetodoDepreciacion = c.Int(nullable: false),
                        MesesVida = c.Int(nullable: false),
                        ActivoID = c.Long(nullable: false),
                        activoTypeFijoId = c.Long(nullable: false),
                        FechaCompra = c.DateTime(nullable: false, precision: 0),
                        FechaAlta = c.DateTime(nullable: false, precision: 0),
                        importe = c.Decimal(nullable: false, precision: 18, scale: 2),
                        PorcentajeDepreciacion = c.Decimal(nullable: false, precision: 18, scale: 2),
                        TotalDepreciado = c.Decimal(nullable: false, precision: 18, scale: 2),
                        aPesos = c.Boolean(nullable: false),
                        CreadoEl = c.DateTime(nullable: false, precision: 0),
                        ActualizadoEl = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ActivoFijoID);
            
            CreateTable(
                "dbo.ActivoTypeGL1",
                c => new
                    {
                        activoTypeID = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 50),
                        Descripcion = c.String(nullable: false, maxLength: 500),
                        PermiteEditar = c.Boolean(nullable: false),
                        CreadoEl = c.DateTime(nullable: false, precision: 0),
                        ActualizadoEl = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.activoTypeID);
            
            CreateTable(
                "dbo.ActivoFijoBitacoraGL1",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Accion = c.String(nullable: false, maxLength: 500),
                        ValoresAntes = c.String(maxLength: 255),
                        ValorActual = c.String(maxLength: 255),
                        idTabla = c.String(nullable: false, maxLength: 255),
                        nombreTable = c.String(nullable: false, maxLength: 255),
                        CreadoPor = c.Long(nullable: false),
                        CreadoEl = c.DateTime(nullable: false, precision: 0),
                        ActualizadoEl = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.ActivoFijoBitacoraGL1");
            DropTable("dbo.ActivoTypeGL1");
            DropTable("dbo.ActivoFijoGL1");
            DropTable("dbo.ActivoFijoMovimientoGL1");
            DropTable("dbo.ActivoFijoTypeGL1");
            DropTable("dbo.ActivoGL1");
        }
    }
}
