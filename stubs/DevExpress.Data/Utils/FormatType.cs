// Stand-in for DevExpress (DevExpress.Utils), which no registry serves: written from the calls in 002.
namespace DevExpress.Utils
{
    /// <summary>The kind of value a format string applies to.</summary>
    public enum FormatType { None, Numeric, DateTime, Custom }
}
