// Stand-in for DevExpress.Xpo.IDataLayer (DevExpress.Xpo): a database that sessions read and write through.
using System;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        AutoCreateOption AutoCreateOption { get; }
    }
}
