/*
 * Adds a nullable NombreSucursal text column of up to 400 characters to the cfds table, and
 * removes it again on rollback.
 */
namespace pymeClient.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update18012018 : DbMigration
    {
        public override void Up()
        {
            AddColumn("cfds", "NombreSucursal", c => c.String(maxLength: 400, storeType: "nvarchar"));
        }
        
        public override void Down()
        {
            // Dropping the column discards any values already stored in it.
            DropColumn("cfds", "NombreSucursal");
        }
    }
}
