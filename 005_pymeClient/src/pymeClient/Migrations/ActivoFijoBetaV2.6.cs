/*
 * Entity Framework migration that creates the dbo.tActivosFijos table when applied and drops it
 * when rolled back, so Up and Down must stay mirror images.
 */
namespace pymeClient.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ActivoFijoBetaV2 : DbMigration
    {
        public override void Up()
        {
            // Codigo is the only required text column, and ActivoFijoID is a database-generated
            // long key.
            CreateTable(
                "dbo.tActivosFijos",
                c => new
                    {
                        ActivoFijoID = c.Long(nullable: false, identity: true),
                        Codigo = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        CodigoBarras = c.String(maxLength: 50, storeType: "nvarchar"),
                        Descripcion = c.String(maxLength: 50, storeType: "nvarchar"),
                        Ubicacion = c.DateTime(nullable: false, precision: 0),
                        Estatus = c.DateTime(nullable: false, precision: 0),
                        Baja = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.ActivoFijoID);
        }
        
        public override void Down()
        {
            // Dropping the table discards every stored row, so rolling back loses its data.
            DropTable("dbo.tActivosFijos");
        }
    }
}
