/*
 * Adjusts Entity Framework's migration history table model so that the MigrationId and ContextKey
 * columns are required and limited to 100 and 200 characters.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.Migrations.History;
using System.Reflection;

namespace pymeClient.entities.Context
{
    [Obfuscation(Exclude = true)]
    public class MySqlHistoryContext : HistoryContext 
    {
        public MySqlHistoryContext(System.Data.Common.DbConnection existingConnection, string defaultSchema) 
            : base(existingConnection, defaultSchema)
        {
        }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The base configuration runs first, so the two settings below replace its length and
            // required rules for those columns.
            base.OnModelCreating(modelBuilder);
            modelBuilder.Entity<HistoryRow>().Property(h => h.MigrationId).HasMaxLength(100).IsRequired();
            modelBuilder.Entity<HistoryRow>().Property(h => h.ContextKey).HasMaxLength(200).IsRequired();
        }
    }
}
