// Stand-in for DevExpress (DevExpress.Utils), which no registry serves: written from the calls in 002.
namespace DevExpress.Utils
{
    /// <summary>How a text that does not fit is cut.</summary>
    public enum Trimming { Default, None }
}
