// Stand-in for DevExpress.Data.Filtering.FunctionOperator (DevExpress.Data): a function call such as Upper(Login).
using System.Collections.Generic;

namespace DevExpress.Data.Filtering
{
    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator()
        {
            Operands = new List<CriteriaOperator>();
        }

        public FunctionOperator(FunctionOperatorType operatorType, params CriteriaOperator[] operands)
            : this(operatorType, (IEnumerable<CriteriaOperator>)operands) { }

        public FunctionOperator(FunctionOperatorType operatorType, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = operatorType;
            Operands = new List<CriteriaOperator>(operands);
        }

        public FunctionOperatorType OperatorType { get; set; }

        public List<CriteriaOperator> Operands { get; private set; }
    }
}
