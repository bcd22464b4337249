// Stand-in for DevExpress.Xpo.DB.Exceptions.SqlExecutionErrorException (DevExpress.Xpo): a SQL statement failed (the
// provider's error is the inner exception).
using System;

namespace DevExpress.Xpo.DB.Exceptions
{
    [Serializable]
    public class SqlExecutionErrorException : Exception
    {
        public SqlExecutionErrorException(string sql, string parameters, Exception innerException)
            : base("Executing Sql '" + sql + "' with parameters '" + parameters + "' exception '" + (innerException != null ? innerException.Message : string.Empty) + "'", innerException)
        {
            Sql = sql;
            Parameters = parameters;
        }

        public string Sql { get; private set; }

        public string Parameters { get; private set; }
    }
}
