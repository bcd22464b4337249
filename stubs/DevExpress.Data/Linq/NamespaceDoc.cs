// Stand-in for the namespace DevExpress.Data.Linq.Helpers (DevExpress.Data): the code imports it and uses none of its
// types.
namespace DevExpress.Data.Linq.Helpers
{
    /// <summary>Holds the namespace that the code imports.</summary>
    public static class NamespaceDoc
    {
    }
}
