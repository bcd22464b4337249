// Stand-in for DevExpress.Data.Filtering.UnaryOperatorType (DevExpress.Data).
namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// The kinds of unary operator.
    /// </summary>
    public enum UnaryOperatorType
    {
        BitwiseNot,
        Plus,
        Minus,
        Not,
        IsNull
    }
}
