// Stand-in for DevExpress.Xpo.XpoDefault (DevExpress.Xpo): opens data layers from XPO connection strings
// ("XpoProvider=MySql;..." on MySql.Data, "XpoProvider=MSSqlServerCE;Data Source=file" on a SQLite file) and holds
// the default data layer and session.
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public static class XpoDefault
    {
        private static Session _session;

        public static IDataLayer DataLayer { get; set; }

        public static string ConnectionString { get; set; }

        public static Session Session
        {
            get { return _session; }
            set { _session = value; }
        }

        /// <summary>Opens the database (creating it when the option allows); UnableToOpenDatabaseException when it can't.</summary>
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(connectionString, autoCreateOption);
        }

        internal static Session GetSession()
        {
            if (_session == null) _session = new Session(DataLayer);
            return _session;
        }
    }
}
