// Stand-in for DevExpress.Data.Filtering.UnaryOperator (DevExpress.Data): Not, Is Null, unary minus.
namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// A unary node: one operator kind applied to one operand.
    /// </summary>
    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }

        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }

        public UnaryOperator(UnaryOperatorType operatorType, string propertyName)
            : this(operatorType, new OperandProperty(propertyName)) { }

        public UnaryOperatorType OperatorType { get; set; }

        public CriteriaOperator Operand { get; set; }
    }
}
