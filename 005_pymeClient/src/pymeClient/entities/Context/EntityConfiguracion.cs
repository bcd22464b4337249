/*
 * Sets up Entity Framework to work with MySQL. When Entity Framework loads this configuration, the
 * constructor picks the MySQL connection factory, the migrations history context and the provider
 * services for the invariant name "MySql.Data.MySqlClient". It also registers the MySQL client
 * factory in the "system.data" section so that name can be resolved. Finally it adds two
 * interceptors through DbInterception, which registers them for the whole process rather than for
 * a single context.
 */
using System.Reflection;
using MySql.Data.Entity;
using System.Data.Entity.Core.Common;
using MySql.Data.MySqlClient;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.Entity;
using pymeClient.entities.Interceptores;
using pymeClient.entities.orm.Interceptores;

namespace pymeClient.entities.Context
{
  [Obfuscation(Exclude = true)]
  class EntityConfiguracion : MySqlEFConfiguration
  {
    public EntityConfiguracion()
    {
      //Method fixing a bug in MySQL connector related to parameterless constructors: 
      //Follow the bugs described:
      //http://stackoverflow.com/questions/9820468/why-do-i-need-a-parameterless-constructor-when-using-entity-framework?lq=1
      //http://dev.mysql.com/doc/connector-net/6.9/en/connector-net-entityframework60.html
      this.SetDefaultConnectionFactory(new MySqlConnectionFactory());
      this.SetHistoryContext("MySql.Data.MySqlClient", (conn, schema) => new MySqlHistoryContext(conn, schema));
      try
      {
        // Adding a row whose invariant name is already listed breaks the table's unique key and
        // throws ConstraintException; the empty catch swallows it, so an existing registration is
        // kept as it is.
        var DbConfiguration = (System.Data.DataSet)System.Configuration.ConfigurationManager.GetSection("system.data");
        DbConfiguration.Tables[0].Rows.Add("MySQL Data Provider", ".Net Framework Data Provider for MySQL", "MySql.Data.MySqlClient", typeof(MySql.Data.MySqlClient.MySqlClientFactory).AssemblyQualifiedName);
      }
      catch (System.Data.ConstraintException)
      {
      }
      this.SetProviderServices("MySql.Data.MySqlClient", new MySqlProviderServices());
      DbInterception.Add(new InterceptorEliminar());
      DbInterception.Add(new InterceptorCrearModificar());
    }
  }
}
