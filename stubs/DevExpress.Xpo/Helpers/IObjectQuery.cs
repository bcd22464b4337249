// Stand-in part of DevExpress.Xpo: an XPQuery of any element type, seen as the objects it loads.
using System.Linq;

namespace DevExpress.Xpo.Helpers
{
    internal interface IObjectQuery
    {
        IQueryable AsObjects();
    }
}
