// Stand-in for DevExpress.Xpo.DB.MSSqlCEConnectionProvider (DevExpress.Xpo). SQL Server Compact does not run here:
// the offline store that the code keeps in an .sdf file is a SQLite file at the same path (through
// Microsoft.Data.Sqlite). SQLite has no password of its own: the password is kept in the string and not used.
namespace DevExpress.Xpo.DB
{
    public class MSSqlCEConnectionProvider
    {
        public const string XpoProviderTypeString = "MSSqlServerCE";

        public static string GetConnectionString(string database, string password)
        {
            return "XpoProvider=" + XpoProviderTypeString + ";Data Source=" + database + ";Password=" + password + ";";
        }

        public static string GetConnectionString(string database)
        {
            return "XpoProvider=" + XpoProviderTypeString + ";Data Source=" + database + ";";
        }
    }
}
