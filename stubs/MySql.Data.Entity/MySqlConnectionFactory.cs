// Stand-in: the connection factory of the Entity Framework 6 provider for MySQL (not served by any
// registry here). A connection string is used as it is; a bare name is taken as the database name.
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    public class MySqlConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            if (nameOrConnectionString.Contains("="))
                return new MySqlConnection(nameOrConnectionString);
            return new MySqlConnection(new MySqlConnectionStringBuilder { Database = nameOrConnectionString }.ConnectionString);
        }
    }
}
