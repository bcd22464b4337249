// Stand-in part of DevExpress.Data.Filtering (DevExpress.Data): writes a criteria tree as text that CriteriaParser
// reads back, so the code can append " AND ..." to a collection's CriteriaString. Or-groups are always written in
// parentheses so that appended text keeps its meaning.
using System;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering.Helpers
{
    internal static class CriteriaFormatter
    {
        /// <summary>Set by the persistence layer: the key of a persistent object written as a value, else null.</summary>
        internal static Func<object, object> KeyOfObject;

        public static string Format(CriteriaOperator criteria)
        {
            if (ReferenceEquals(criteria, null)) return string.Empty;

            var property = criteria as OperandProperty;
            if (property != null) return "[" + property.PropertyName + "]";

            var value = criteria as OperandValue;
            if (value != null) return FormatValue(value.Value);

            var binary = criteria as BinaryOperator;
            if (binary != null)
                return Operand(binary.LeftOperand) + " " + Symbol(binary.OperatorType) + " " + Operand(binary.RightOperand);

            var group = criteria as GroupOperator;
            if (group != null)
            {
                if (group.Operands.Count == 0) return string.Empty;
                var joined = string.Join(group.OperatorType == GroupOperatorType.And ? " And " : " Or ", group.Operands.Select(GroupMember));
                return group.OperatorType == GroupOperatorType.Or ? "(" + joined + ")" : joined;
            }

            var unary = criteria as UnaryOperator;
            if (unary != null)
            {
                switch (unary.OperatorType)
                {
                    case UnaryOperatorType.Not: return "Not " + Operand(unary.Operand);
                    case UnaryOperatorType.IsNull: return Operand(unary.Operand) + " Is Null";
                    case UnaryOperatorType.Minus: return "-" + Operand(unary.Operand);
                    case UnaryOperatorType.Plus: return "+" + Operand(unary.Operand);
                    default: return "~" + Operand(unary.Operand);
                }
            }

            var inOperator = criteria as InOperator;
            if (inOperator != null)
                return Operand(inOperator.LeftOperand) + " In (" + string.Join(", ", inOperator.Operands.Select(Format)) + ")";

            var between = criteria as BetweenOperator;
            if (between != null)
                return Operand(between.TestExpression) + " Between(" + Format(between.BeginExpression) + ", " + Format(between.EndExpression) + ")";

            var function = criteria as FunctionOperator;
            if (function != null)
                return function.OperatorType + "(" + string.Join(", ", function.Operands.Select(Format)) + ")";

            // An AggregateOperand or JoinOperand cannot be written here and throws, whereas
            // DevExpress's CriteriaOperator.ToString writes them as text.
            throw new NotSupportedException("Criteria of type " + criteria.GetType().Name + " can't be written as text.");
        }

        private static string GroupMember(CriteriaOperator operand)
        {
            var text = Format(operand);
            return operand is GroupOperator && !text.StartsWith("(") ? "(" + text + ")" : text;
        }

        private static string Operand(CriteriaOperator operand)
        {
            var text = Format(operand);
            if (operand is BinaryOperator || operand is GroupOperator || operand is UnaryOperator
                || operand is InOperator || operand is BetweenOperator)
                return text.StartsWith("(") && operand is GroupOperator ? text : "(" + text + ")";
            return text;
        }

        private static string Symbol(BinaryOperatorType type)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return "=";
                case BinaryOperatorType.NotEqual: return "<>";
                case BinaryOperatorType.Greater: return ">";
                case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.LessOrEqual: return "<=";
                case BinaryOperatorType.GreaterOrEqual: return ">=";
                case BinaryOperatorType.Like: return "Like";
                case BinaryOperatorType.BitwiseAnd: return "&";
                case BinaryOperatorType.BitwiseOr: return "|";
                case BinaryOperatorType.BitwiseXor: return "^";
                case BinaryOperatorType.Divide: return "/";
                case BinaryOperatorType.Modulo: return "%";
                case BinaryOperatorType.Multiply: return "*";
                case BinaryOperatorType.Plus: return "+";
                default: return "-";
            }
        }

        public static string FormatValue(object value)
        {
            var inv = CultureInfo.InvariantCulture;
            if (value == null || value is DBNull) return "null";
            if (value is string) return "'" + ((string)value).Replace("'", "''") + "'";
            if (value is char) return "'" + value.ToString().Replace("'", "''") + "'";
            if (value is bool) return (bool)value ? "True" : "False";
            if (value is DateTime) return "#" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", inv).TrimEnd('.') + "#";
            if (value is Enum) value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), inv);
            if (value is int || value is short || value is byte || value is sbyte || value is ushort) return Convert.ToString(value, inv);
            if (value is long || value is uint) return Convert.ToString(value, inv) + "L";
            if (value is ulong) return Convert.ToString(value, inv) + "UL";
            if (value is decimal) return ((decimal)value).ToString(inv) + "m";
            if (value is double) return ((double)value).ToString("R", inv) + "d";
            if (value is float) return ((float)value).ToString("R", inv) + "f";
            if (value is Guid) return "'" + value + "'";
            var key = KeyOfObject != null ? KeyOfObject(value) : null;
            if (key != null) return FormatValue(key);
            return "'" + Convert.ToString(value, inv).Replace("'", "''") + "'";
        }
    }
}
