// Stand-in for the namespace DevExpress.Data.Entity (DevExpress.Data): the code imports it and uses none of its types.
namespace DevExpress.Data.Entity
{
    /// <summary>Holds the namespace that the code imports.</summary>
    public static class NamespaceDoc
    {
    }
}
