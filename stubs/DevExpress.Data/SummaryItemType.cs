// Stand-in for DevExpress (DevExpress.Data), which no registry serves: written from the calls in 002.
namespace DevExpress.Data
{
    /// <summary>What a summary computes.</summary>
    public enum SummaryItemType { Sum, Count, Custom, None }
}
