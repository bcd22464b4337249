// Stand-in for the namespace DevExpress.Xpo.Logger (DevExpress.Xpo): the code imports it and uses none of its types.
namespace DevExpress.Xpo.Logger
{
    /// <summary>Holds the namespace that the code imports.</summary>
    public static class NamespaceDoc
    {
    }
}
