// Stand-in: the DbConfiguration of the Entity Framework 6 provider for MySQL (not served by any registry
// here). It registers MySql.Data's factory, the provider services, the connection factory and the
// migration SQL generator under the invariant name MySql.Data.MySqlClient.
using System.Data.Entity;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    public class MySqlEFConfiguration : DbConfiguration
    {
        public MySqlEFConfiguration()
        {
            SetProviderFactory(MySqlProviderServices.ProviderInvariantName, MySqlClientFactory.Instance);
            SetProviderServices(MySqlProviderServices.ProviderInvariantName, MySqlProviderServices.Instance);
            SetDefaultConnectionFactory(new MySqlConnectionFactory());
            SetMigrationSqlGenerator(MySqlProviderServices.ProviderInvariantName, () => new MySqlMigrationSqlGenerator());
        }
    }
}
