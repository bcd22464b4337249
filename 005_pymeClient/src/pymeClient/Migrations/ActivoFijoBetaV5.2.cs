namespace pymeClient.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;

    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class ActivoFijoBetaV5 : DbMigration, IMigrationMetadata
    {
        public ActivoFijoBetaV5()
        {
        }
    }
}
