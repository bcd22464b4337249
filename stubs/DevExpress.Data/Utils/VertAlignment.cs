// Stand-in for DevExpress (DevExpress.Utils), which no registry serves: written from the calls in 002.
namespace DevExpress.Utils
{
    /// <summary>Vertical alignment of a text.</summary>
    public enum VertAlignment { Default, Top, Center, Bottom }
}
