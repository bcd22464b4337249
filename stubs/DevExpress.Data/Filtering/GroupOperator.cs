// Stand-in for DevExpress.Data.Filtering.GroupOperator (DevExpress.Data): operands joined by And or Or.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator()
        {
            Operands = new List<CriteriaOperator>();
        }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
            : this(type, (IEnumerable<CriteriaOperator>)operands) { }

        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands = new List<CriteriaOperator>(operands.Where(o => !ReferenceEquals(o, null)));
        }

        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }

        public GroupOperatorType OperatorType { get; set; }

        public List<CriteriaOperator> Operands { get; private set; }

        /// <summary>Joins the operands, leaving out nulls: none gives null, one gives that operand.</summary>
        public static CriteriaOperator Combine(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            var list = new List<CriteriaOperator>();
            foreach (var operand in operands ?? Enumerable.Empty<CriteriaOperator>())
            {
                if (ReferenceEquals(operand, null)) continue;
                var group = operand as GroupOperator;
                if (group != null && group.OperatorType == type) list.AddRange(group.Operands);
                else list.Add(operand);
            }
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];
            return new GroupOperator(type, list);
        }

        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            return Combine(type, (IEnumerable<CriteriaOperator>)operands);
        }
    }
}
