// Stand-in for DevExpress (DevExpress.Utils), which no registry serves: written from the calls in 002.
namespace DevExpress.Utils
{
    /// <summary>Horizontal alignment of a text.</summary>
    public enum HorzAlignment { Default, Near, Center, Far }
}
