// Stand-in for DevExpress (DevExpress.Utils), which no registry serves: written from the calls in 002.
namespace DevExpress.Utils
{
    /// <summary>Whether a text wraps.</summary>
    public enum WordWrap { Default, Wrap, NoWrap }
}
