// Stand-in for DevExpress.Data.Filtering.BetweenOperator (DevExpress.Data): begin <= operand <= end.
namespace DevExpress.Data.Filtering
{
    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }

        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }

        public BetweenOperator(string propertyName, object begin, object end)
            : this(new OperandProperty(propertyName), new OperandValue(begin), new OperandValue(end)) { }

        public CriteriaOperator TestExpression { get; set; }

        public CriteriaOperator BeginExpression { get; set; }

        public CriteriaOperator EndExpression { get; set; }
    }
}
