namespace pymeClient.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    [System.Reflection.Obfuscation(Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class CfdsStream : DbMigration {
        public override void Up() {
            AlterColumn("dbo.nom12_NominaReceptores", "Curp", c => c.String(maxLength: 18));
            AlterColumn("dbo.nom12_NominaReceptores", "Rfc", c => c.String(nullable: false, maxLength: 15));
        }
        
        public override void Down() {
            AlterColumn("dbo.nom12_NominaReceptores", "Rfc", c => c.String(nullable: false, maxLength: 12));
            AlterColumn("dbo.nom12_NominaReceptores", "Curp", c => c.String(maxLength: 15));
        }
    }
}
