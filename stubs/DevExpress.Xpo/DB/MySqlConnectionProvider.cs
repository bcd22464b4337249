// Stand-in for DevExpress.Xpo.DB.MySqlConnectionProvider (DevExpress.Xpo): builds the connection string of a MySQL
// (here MariaDB) database; XpoDefault.GetDataLayer opens it through MySql.Data.
namespace DevExpress.Xpo.DB
{
    public class MySqlConnectionProvider
    {
        public const string XpoProviderTypeString = "MySql";

        /// <summary>Ends with ';' so that the caller can append more settings (port, timeouts).</summary>
        public static string GetConnectionString(string server, string userId, string password, string database)
        {
            return "XpoProvider=" + XpoProviderTypeString + ";server=" + server + ";user id=" + userId + ";password=" + password
                + ";database=" + database + ";persist security info=true;CharSet=utf8;";
        }

        public static string GetConnectionString(string server, int port, string userId, string password, string database)
        {
            return GetConnectionString(server, userId, password, database) + "port=" + port + ";";
        }
    }
}
