// Stand-in: the migration code generator of the Entity Framework 6 provider for MySQL (not served by any
// registry here). Scaffolded migrations are written in C# by EF's own generator, which already leaves the
// dbo schema off table names.
using System.Data.Entity.Migrations.Design;

namespace MySql.Data.Entity
{
    public class MySqlMigrationCodeGenerator : CSharpMigrationCodeGenerator
    {
    }
}
