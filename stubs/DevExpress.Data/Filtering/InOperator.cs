// Stand-in for DevExpress.Data.Filtering.InOperator (DevExpress.Data): the operand equals one of the values.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// An In node that tests the left operand against a list of operands.
    /// </summary>
    public class InOperator : CriteriaOperator
    {
        public InOperator()
        {
            Operands = new List<CriteriaOperator>();
        }

        public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands)
        {
            LeftOperand = leftOperand;
            Operands = new List<CriteriaOperator>(operands);
        }

        public InOperator(string propertyName, IEnumerable values)
            : this(new OperandProperty(propertyName), values.Cast<object>().Select(v => (CriteriaOperator)new OperandValue(v))) { }

        public CriteriaOperator LeftOperand { get; set; }

        public List<CriteriaOperator> Operands { get; private set; }
    }
}
