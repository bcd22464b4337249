// Stand-in for DevExpress.Data.Filtering.CriteriaOperator (DevExpress.Data), which no registry serves.
// The base of the criteria tree: Parse reads the criteria language that the code writes, ToString writes text that
// Parse reads back, And/Or and the operators combine criteria.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        /// <summary>Parses criteria text; each ? takes the next of the parameters. Empty text gives null.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return CriteriaParser.Parse(criteria, parameters);
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands)
        {
            return GroupOperator.Combine(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator Or(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.Or, operands);
        }

        public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands)
        {
            return GroupOperator.Combine(GroupOperatorType.Or, operands);
        }

        public static string ToString(CriteriaOperator criteria)
        {
            return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
        }

        public static bool Equals(CriteriaOperator left, CriteriaOperator right)
        {
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null)) return ReferenceEquals(left, right);
            return left.ToString() == right.ToString();
        }

        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right)
        {
            return And(left, right);
        }

        public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right)
        {
            return Or(left, right);
        }

        public static CriteriaOperator operator !(CriteriaOperator operand)
        {
            return new UnaryOperator(UnaryOperatorType.Not, operand);
        }

        public override string ToString()
        {
            return CriteriaFormatter.Format(this);
        }

        public override bool Equals(object obj)
        {
            var other = obj as CriteriaOperator;
            return !ReferenceEquals(other, null) && other.GetType() == GetType() && other.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
