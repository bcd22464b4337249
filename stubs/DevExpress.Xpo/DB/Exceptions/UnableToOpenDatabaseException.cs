// Stand-in for DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException (DevExpress.Xpo): the database of a
// connection string could not be opened (the provider's error is the inner exception).
using System;

namespace DevExpress.Xpo.DB.Exceptions
{
    [Serializable]
    public class UnableToOpenDatabaseException : Exception
    {
        public UnableToOpenDatabaseException(string connectionString, Exception innerException)
            : base("Unable to open database. " + (innerException != null ? innerException.Message : string.Empty), innerException)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }
    }
}
