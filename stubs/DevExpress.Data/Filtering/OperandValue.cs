// Stand-in for DevExpress.Data.Filtering.OperandValue (DevExpress.Data): a value in a criteria, or a query parameter.
namespace DevExpress.Data.Filtering
{
    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }

        public OperandValue(object value)
        {
            Value = value;
        }

        public virtual object Value { get; set; }
    }
}
