// Stand-in for DevExpress.Data.Filtering.FunctionOperatorType (DevExpress.Data): the functions that the stand-in
// parses and evaluates.
namespace DevExpress.Data.Filtering
{
    public enum FunctionOperatorType
    {
        Iif,
        IsNull,
        IsNullOrEmpty,
        Trim,
        Len,
        Substring,
        Upper,
        Lower,
        Concat,
        Contains,
        StartsWith,
        EndsWith,
        ToStr,
        Abs,
        Round,
        GetDate,
        GetYear,
        GetMonth,
        GetDay,
        Now,
        Today
    }
}
