// Stand-in for DevExpress (DevExpress.Data), which no registry serves: written from the calls in 002.
namespace DevExpress.Data
{
    /// <summary>The step of a custom summary: Start, one Calculate per row, Finalize.</summary>
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
}
