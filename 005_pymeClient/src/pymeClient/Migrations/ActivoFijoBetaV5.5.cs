namespace pymeClient.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class ActivoFijoBetaV5 : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.ActivosFijos",
                c => new
                    {
                        ActivoFijoID = c.Long(nullable: false, identity: true),
                        Folio = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Tipo = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Nombre = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Descripcion = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        Marca = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Modelo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Caracteristicas = c.String(nullable: false, maxLength: 300, storeType: "nvarchar"),
                        Serie = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Area = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Ubicacion = c.String(nullable: false, maxLength: 300, storeType: "nvarchar"),
                        Categoria = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Estatus = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Responsable = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Comentario = c.String(nullable: false, maxLength: 300, storeType: "nvarchar"),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.ActivoFijoID);
            
            CreateTable(
                "dbo.DocumentosActivosFijos",
                c => new
                    {
                        DocumentoActivoFijoID = c.Long(nullable: false, identity: true),
                        Titulo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Tipo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Ruta = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Narrativa = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.DocumentoActivoFijoID);
            
            CreateTable(
                "dbo.RevaloracionesActivosFijos",
                c => new
                    {
                        RevaloracionActivoFijoID = c.Long(nullable: false, identity: true),
                        Tasa = c.Int(nullable: false),
                        PolizaID = c.Int(nullable: false),
                        Valor = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Estatus = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Concepto = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Importe = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Justificacion = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        Fecha = c.DateTime(nullable: false, precision: 0),
                        FechaAplicacion = c.DateTime(precision: 0),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.RevaloracionActivoFijoID);
            
            CreateTable(
                "dbo.AltasBajasActivosFijos",
                c => new
                    {
                        AltaBajaActivoFijoID = c.Long(nullable: false, identity: true),
                        UbicacionAlta = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        JustificacionAlta = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        NoFactura = c.String(maxLength: 100, storeType: "nvarchar"),
                        Proveedor = c.String(maxLength: 100, storeType: "nvarchar"),
                        MetodoPago = c.String(maxLength: 100, storeType: "nvarchar"),
                        UbicacionBaja = c.String(maxLength: 100, storeType: "nvarchar"),
                        Estatus = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Usuario = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        FechaAlta = c.DateTime(nullable: false, precision: 0),
                        FechaBaja = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.AltaBajaActivoFijoID);
            
            CreateTable(
                "dbo.SeguimientosActivosFijos",
                c => new
                    {
                        SeguimientoActivoFijoID = c.Long(nullable: false, identity: true),
                        Usuario = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        TipoCambio = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Estatus = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Descripcion = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        FechaInicio = c.DateTime(nullable: false, precision: 0),
                        FechaFin = c.DateTime(precision: 0),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.SeguimientoActivoFijoID);
            
            CreateTable(
                "dbo.NotasActivosFijos",
                c => new
                    {
                        NotaActivoFijoID = c.Long(nullable: false, identity: true),
                        Titulo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Tipo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Usuario = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Contenido = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.NotaActivoFijoID);
        }
        
        public override void Down()
        {
            DropTable("dbo.NotasActivosFijos");
            DropTable("dbo.SeguimientosActivosFijos");
            DropTable("dbo.AltasBajasActivosFijos");
            DropTable("dbo.RevaloracionesActivosFijos");
            DropTable("dbo.DocumentosActivosFijos");
            DropTable("dbo.ActivosFijos");
        }
    }
}
