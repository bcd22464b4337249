/*
 * Adds a custom migration operation that carries a view name and its query. The CreateView
 * extension queues it on a migration. The operation produces no SQL itself, so the registered SQL
 * generator has to turn it into SQL.
 */
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations;

namespace pymeClient.Migrations
{
    public class CreateViewOperation : MigrationOperation
    {
        /// <summary>
        /// Passing null gives the operation no anonymous arguments.
        /// </summary>
        public CreateViewOperation(string viewName, string viewQueryString) : base(null)
        {
            ViewName = viewName;
            ViewString = viewQueryString;
        }

        public string ViewName { get; private set; }
        public string ViewString { get; private set; }

        /// <summary>
        /// Creating a view is reported as non-destructive.
        /// </summary>
        public override bool IsDestructiveChange { get { return false; } }
    }

    public static class ExtensionsViews
    {
        public static void CreateView(this DbMigration migration, string viewName, string viewqueryString)
        {
            ((System.Data.Entity.Migrations.Infrastructure.IDbMigration)migration).AddOperation(new CreateViewOperation(viewName, viewqueryString));
        }
    }
}
