// Stand-in for DevExpress.Xpo.DbTypeAttribute (DevExpress.Xpo): the column's SQL type, written as given.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class DbTypeAttribute : Attribute
    {
        public DbTypeAttribute(string dbColumnTypeName)
        {
            DbColumnTypeName = dbColumnTypeName;
        }

        public string DbColumnTypeName { get; private set; }
    }
}
