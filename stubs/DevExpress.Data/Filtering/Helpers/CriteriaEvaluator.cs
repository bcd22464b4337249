// Stand-in part of DevExpress.Data.Filtering (DevExpress.Data): evaluates a criteria tree against one object in
// memory. Property paths are read along dotted names (Comprobante.Sucursal.IdSucursal; a null on the way gives null).
// Strings compare without regard to case, as the database's collation did where the code first ran its criteria.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering.Helpers
{
    internal static class CriteriaEvaluator
    {
        private static readonly ConcurrentDictionary<Tuple<Type, string>, PropertyInfo> Properties = new ConcurrentDictionary<Tuple<Type, string>, PropertyInfo>();
        private static readonly ConcurrentDictionary<string, Regex> LikePatterns = new ConcurrentDictionary<string, Regex>();

        /// <summary>True when the criteria holds for the object (null criteria holds for all).</summary>
        public static bool Fit(CriteriaOperator criteria, object target)
        {
            return ReferenceEquals(criteria, null) || ToBool(Evaluate(criteria, target));
        }

        public static object Evaluate(CriteriaOperator criteria, object target)
        {
            if (ReferenceEquals(criteria, null)) return null;

            var property = criteria as OperandProperty;
            if (property != null) return GetPath(target, property.PropertyName);

            var value = criteria as OperandValue;
            if (value != null) return value.Value;

            var group = criteria as GroupOperator;
            if (group != null)
            {
                if (group.OperatorType == GroupOperatorType.And)
                    return group.Operands.All(o => ToBool(Evaluate(o, target)));
                return group.Operands.Any(o => ToBool(Evaluate(o, target)));
            }

            var binary = criteria as BinaryOperator;
            if (binary != null) return EvaluateBinary(binary.OperatorType, Evaluate(binary.LeftOperand, target), Evaluate(binary.RightOperand, target));

            var unary = criteria as UnaryOperator;
            if (unary != null)
            {
                var operand = Evaluate(unary.Operand, target);
                switch (unary.OperatorType)
                {
                    case UnaryOperatorType.Not: return !ToBool(operand);
                    case UnaryOperatorType.IsNull: return IsNull(operand);
                    case UnaryOperatorType.Minus: return operand == null ? null : EvaluateBinary(BinaryOperatorType.Minus, 0, operand);
                    case UnaryOperatorType.Plus: return operand;
                    default: return operand == null ? null : (object)~Convert.ToInt64(operand, CultureInfo.InvariantCulture);
                }
            }

            var inOperator = criteria as InOperator;
            if (inOperator != null)
            {
                var left = Evaluate(inOperator.LeftOperand, target);
                return inOperator.Operands.Any(o => AreEqual(left, Evaluate(o, target)));
            }

            var between = criteria as BetweenOperator;
            if (between != null)
            {
                var test = Evaluate(between.TestExpression, target);
                var begin = Compare(test, Evaluate(between.BeginExpression, target));
                var end = Compare(test, Evaluate(between.EndExpression, target));
                return begin.HasValue && end.HasValue && begin.Value >= 0 && end.Value <= 0;
            }

            var function = criteria as FunctionOperator;
            if (function != null) return EvaluateFunction(function, target);

            // Only the node types checked above are evaluated here. An AggregateOperand or
            // JoinOperand, which DevExpress's own evaluator reads, throws NotSupportedException in
            // this stub.
            throw new NotSupportedException("Criteria of type " + criteria.GetType().Name + " can't be evaluated.");
        }

        #region paths

        public static object GetPath(object target, string path)
        {
            object current = target;
            foreach (var name in path.Split('.'))
            {
                if (IsNull(current)) return null;
                if (name == "This") continue;
                var info = Properties.GetOrAdd(Tuple.Create(current.GetType(), name), k => FindProperty(k.Item1, k.Item2));
                if (info == null)
                    throw new InvalidOperationException("Property '" + name + "' of path '" + path + "' does not exist in " + current.GetType().FullName + ".");
                current = info.GetValue(current, null);
            }
            return current;
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var info = t.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null && info.GetIndexParameters().Length == 0) return info;
            }
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase) && p.GetIndexParameters().Length == 0);
        }

        #endregion

        #region values

        public static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        public static bool ToBool(object value)
        {
            if (IsNull(value)) return false;
            if (value is bool) return (bool)value;
            if (IsNumeric(value)) return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
            if (value is string) return string.Equals((string)value, "true", StringComparison.OrdinalIgnoreCase) || (string)value == "1";
            return true;
        }

        private static bool IsNumeric(object value)
        {
            if (value is Enum) return true;
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        private static bool IsFloating(object value)
        {
            return value is double || value is float;
        }

        private static object Normalize(object value)
        {
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            if (value is char) return value.ToString();
            if (value is bool) return value;
            if (value != null && !(value is string) && !(value is DateTime) && !(value is Guid) && !IsNumeric(value) && CriteriaFormatter.KeyOfObject != null)
            {
                var key = CriteriaFormatter.KeyOfObject(value);
                if (key != null) return key;
            }
            return value;
        }

        public static bool AreEqual(object left, object right)
        {
            if (IsNull(left) || IsNull(right)) return IsNull(left) && IsNull(right);
            if (ReferenceEquals(left, right)) return true;
            if (!IsSimple(left) && !IsSimple(right))
            {
                if (!left.GetType().IsAssignableFrom(right.GetType()) && !right.GetType().IsAssignableFrom(left.GetType())) return false;
            }
            var result = Compare(left, right);
            return result.HasValue ? result.Value == 0 : Equals(Normalize(left), Normalize(right));
        }

        private static bool IsSimple(object value)
        {
            return value is string || value is char || value is bool || value is DateTime || value is Guid || IsNumeric(value);
        }

        /// <summary>Orders two values: numbers of any type, dates, strings (ignoring case), booleans; null when they can't be ordered.</summary>
        public static int? Compare(object left, object right)
        {
            if (IsNull(left) || IsNull(right)) return null;
            left = Normalize(left);
            right = Normalize(right);
            if (left is bool && IsNumeric(right)) left = (bool)left ? 1 : 0;
            if (right is bool && IsNumeric(left)) right = (bool)right ? 1 : 0;
            if (IsNumeric(left) && IsNumeric(right))
            {
                if (IsFloating(left) || IsFloating(right))
                    return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
                return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            }
            if (left is string && right is string)
                return string.Compare(((string)left).TrimEnd(' '), ((string)right).TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
            if (left is string && IsNumeric(right) || IsNumeric(left) && right is string)
            {
                decimal l, r;
                if (decimal.TryParse(Convert.ToString(left, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out l)
                    && decimal.TryParse(Convert.ToString(right, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out r))
                    return l.CompareTo(r);
                return null;
            }
            if (left is Guid && right is string) right = new Guid((string)right);
            if (left is string && right is Guid) left = new Guid((string)left);
            if (left.GetType() == right.GetType() && left is IComparable) return ((IComparable)left).CompareTo(right);
            return null;
        }

        #endregion

        #region operators

        private static object EvaluateBinary(BinaryOperatorType type, object left, object right)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return AreEqual(left, right);
                case BinaryOperatorType.NotEqual: return !AreEqual(left, right);
                case BinaryOperatorType.Greater: { var c = Compare(left, right); return c.HasValue && c.Value > 0; }
                case BinaryOperatorType.Less: { var c = Compare(left, right); return c.HasValue && c.Value < 0; }
                case BinaryOperatorType.GreaterOrEqual: { var c = Compare(left, right); return c.HasValue && c.Value >= 0; }
                case BinaryOperatorType.LessOrEqual: { var c = Compare(left, right); return c.HasValue && c.Value <= 0; }
                case BinaryOperatorType.Like: return Like(left, right);
            }
            if (IsNull(left) || IsNull(right)) return null;
            left = Normalize(left);
            right = Normalize(right);
            if (type == BinaryOperatorType.Plus && (left is string || right is string))
                return Convert.ToString(left, CultureInfo.InvariantCulture) + Convert.ToString(right, CultureInfo.InvariantCulture);
            if (type == BinaryOperatorType.Minus && left is DateTime && right is DateTime) return (DateTime)left - (DateTime)right;
            if (type == BinaryOperatorType.BitwiseAnd || type == BinaryOperatorType.BitwiseOr || type == BinaryOperatorType.BitwiseXor)
            {
                long l = Convert.ToInt64(left, CultureInfo.InvariantCulture), r = Convert.ToInt64(right, CultureInfo.InvariantCulture);
                return type == BinaryOperatorType.BitwiseAnd ? l & r : type == BinaryOperatorType.BitwiseOr ? l | r : l ^ r;
            }
            if (IsFloating(left) || IsFloating(right))
            {
                double l = Convert.ToDouble(left, CultureInfo.InvariantCulture), r = Convert.ToDouble(right, CultureInfo.InvariantCulture);
                switch (type)
                {
                    case BinaryOperatorType.Plus: return l + r;
                    case BinaryOperatorType.Minus: return l - r;
                    case BinaryOperatorType.Multiply: return l * r;
                    case BinaryOperatorType.Divide: return l / r;
                    default: return l % r;
                }
            }
            decimal dl = Convert.ToDecimal(left, CultureInfo.InvariantCulture), dr = Convert.ToDecimal(right, CultureInfo.InvariantCulture);
            switch (type)
            {
                case BinaryOperatorType.Plus: return dl + dr;
                case BinaryOperatorType.Minus: return dl - dr;
                case BinaryOperatorType.Multiply: return dl * dr;
                case BinaryOperatorType.Divide: return dl / dr;
                default: return dl % dr;
            }
        }

        private static bool Like(object value, object pattern)
        {
            if (IsNull(value) || IsNull(pattern)) return false;
            var regex = LikePatterns.GetOrAdd(Convert.ToString(pattern, CultureInfo.InvariantCulture), p =>
            {
                var sb = new StringBuilder("^");
                foreach (var c in p)
                {
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
            });
            return regex.IsMatch(Convert.ToString(Normalize(value), CultureInfo.InvariantCulture));
        }

        private static object EvaluateFunction(FunctionOperator function, object target)
        {
            var args = function.Operands.Select(o => Evaluate(o, target)).ToArray();
            Func<int, string> text = i => IsNull(args[i]) ? null : Convert.ToString(Normalize(args[i]), CultureInfo.InvariantCulture);
            switch (function.OperatorType)
            {
                case FunctionOperatorType.IsNull:
                    if (args.Length == 1) return IsNull(args[0]);
                    return IsNull(args[0]) ? args[1] : args[0];
                case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(text(0));
                case FunctionOperatorType.Iif:
                    for (int i = 0; i + 1 < args.Length; i += 2)
                        if (ToBool(args[i])) return args[i + 1];
                    return args.Length % 2 == 1 ? args[args.Length - 1] : null;
                case FunctionOperatorType.Trim: return text(0) == null ? null : text(0).Trim();
                case FunctionOperatorType.Len: return text(0) == null ? null : (object)text(0).Length;
                case FunctionOperatorType.Upper: return text(0) == null ? null : text(0).ToUpperInvariant();
                case FunctionOperatorType.Lower: return text(0) == null ? null : text(0).ToLowerInvariant();
                case FunctionOperatorType.ToStr: return text(0);
                case FunctionOperatorType.Concat: return string.Concat(args.Select((a, i) => text(i)));
                case FunctionOperatorType.Substring:
                    {
                        var s = text(0);
                        if (s == null) return null;
                        int start = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
                        if (start >= s.Length) return string.Empty;
                        return args.Length > 2 ? s.Substring(start, Math.Min(Convert.ToInt32(args[2], CultureInfo.InvariantCulture), s.Length - start)) : s.Substring(start);
                    }
                case FunctionOperatorType.Contains:
                    return text(0) != null && text(1) != null && text(0).IndexOf(text(1), StringComparison.OrdinalIgnoreCase) >= 0;
                case FunctionOperatorType.StartsWith:
                    return text(0) != null && text(1) != null && text(0).StartsWith(text(1), StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.EndsWith:
                    return text(0) != null && text(1) != null && text(0).EndsWith(text(1), StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.Abs:
                    return IsNull(args[0]) ? null : (object)Math.Abs(Convert.ToDecimal(args[0], CultureInfo.InvariantCulture));
                case FunctionOperatorType.Round:
                    return IsNull(args[0]) ? null : (object)Math.Round(Convert.ToDecimal(args[0], CultureInfo.InvariantCulture),
                        args.Length > 1 ? Convert.ToInt32(args[1], CultureInfo.InvariantCulture) : 0, MidpointRounding.AwayFromZero);
                case FunctionOperatorType.GetDate: return IsNull(args[0]) ? null : (object)((DateTime)args[0]).Date;
                case FunctionOperatorType.GetYear: return IsNull(args[0]) ? null : (object)((DateTime)args[0]).Year;
                case FunctionOperatorType.GetMonth: return IsNull(args[0]) ? null : (object)((DateTime)args[0]).Month;
                case FunctionOperatorType.GetDay: return IsNull(args[0]) ? null : (object)((DateTime)args[0]).Day;
                case FunctionOperatorType.Now: return DateTime.Now;
                case FunctionOperatorType.Today: return DateTime.Today;
            }
            // Functions not handled above, such as AddDays or GetHour, throw NotSupportedException
            // in this stub, while DevExpress evaluates them.
            throw new NotSupportedException("Function " + function.OperatorType + " can't be evaluated.");
        }

        #endregion
    }
}
