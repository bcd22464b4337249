// Stand-in part of DevExpress.Xpo: writes a LINQ condition (x => !x.IsEliminado && x.Sucursal.IdSucursal == id) as
// criteria. Parts that don't use the lambda's parameter are evaluated to values; member chains become property paths;
// comparisons, &&, ||, !, null checks, HasValue/Value, string methods (Contains, StartsWith, EndsWith, ToUpper,
// ToLower, Trim, Equals, IsNullOrEmpty), CompareTo and list.Contains(x) are understood.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.Helpers
{
    /// <summary>
    /// Each node is first checked with ParameterFinder: a subtree that never reaches the lambda's
    /// parameter becomes one OperandValue, read directly for constants and for field or property
    /// chains by reflection, or otherwise by compiling and invoking it. Only the remaining nodes
    /// are mapped to criteria operators. Member chains are walked back to the parameter to build
    /// dotted OperandProperty paths. A CompareTo or string.Compare result tested against zero
    /// becomes a direct comparison, swapped when the zero is on the left. Equality with null
    /// becomes IsNull, and Contains over an evaluated list becomes an InOperator. Any other node
    /// throws NotSupportedException, which TryTranslate reports as false with null criteria.
    /// </summary>
    internal static class ExpressionToCriteria
    {
        public static CriteriaOperator Translate(LambdaExpression lambda)
        {
            return new Translator(lambda.Parameters[0]).Visit(lambda.Body);
        }

        public static bool TryTranslate(LambdaExpression lambda, out CriteriaOperator criteria)
        {
            try
            {
                criteria = Translate(lambda);
                return true;
            }
            catch (NotSupportedException)
            {
                criteria = null;
                return false;
            }
        }

        private sealed class Translator
        {
            private readonly ParameterExpression _parameter;

            public Translator(ParameterExpression parameter)
            {
                _parameter = parameter;
            }

            public CriteriaOperator Visit(Expression e)
            {
                if (!UsesParameter(e)) return new OperandValue(Evaluate(e));
                switch (e.NodeType)
                {
                    case ExpressionType.Parameter:
                        return new OperandProperty("This");
                    case ExpressionType.MemberAccess:
                        return VisitMember((MemberExpression)e);
                    case ExpressionType.Convert:
                    case ExpressionType.ConvertChecked:
                    case ExpressionType.TypeAs:
                    case ExpressionType.Quote:
                        return Visit(((UnaryExpression)e).Operand);
                    case ExpressionType.Not:
                        return new UnaryOperator(UnaryOperatorType.Not, Visit(((UnaryExpression)e).Operand));
                    case ExpressionType.Negate:
                    case ExpressionType.NegateChecked:
                        return new UnaryOperator(UnaryOperatorType.Minus, Visit(((UnaryExpression)e).Operand));
                    case ExpressionType.AndAlso:
                    case ExpressionType.And when e.Type == typeof(bool):
                        return GroupOperator.Combine(GroupOperatorType.And, Visit(((BinaryExpression)e).Left), Visit(((BinaryExpression)e).Right));
                    case ExpressionType.OrElse:
                    case ExpressionType.Or when e.Type == typeof(bool):
                        return GroupOperator.Combine(GroupOperatorType.Or, Visit(((BinaryExpression)e).Left), Visit(((BinaryExpression)e).Right));
                    case ExpressionType.Equal:
                    case ExpressionType.NotEqual:
                    case ExpressionType.GreaterThan:
                    case ExpressionType.GreaterThanOrEqual:
                    case ExpressionType.LessThan:
                    case ExpressionType.LessThanOrEqual:
                        return VisitComparison((BinaryExpression)e);
                    case ExpressionType.Add:
                    case ExpressionType.AddChecked:
                        return Arithmetic(e, BinaryOperatorType.Plus);
                    case ExpressionType.Subtract:
                    case ExpressionType.SubtractChecked:
                        return Arithmetic(e, BinaryOperatorType.Minus);
                    case ExpressionType.Multiply:
                    case ExpressionType.MultiplyChecked:
                        return Arithmetic(e, BinaryOperatorType.Multiply);
                    case ExpressionType.Divide:
                        return Arithmetic(e, BinaryOperatorType.Divide);
                    case ExpressionType.Modulo:
                        return Arithmetic(e, BinaryOperatorType.Modulo);
                    case ExpressionType.Coalesce:
                        return new FunctionOperator(FunctionOperatorType.IsNull, Visit(((BinaryExpression)e).Left), Visit(((BinaryExpression)e).Right));
                    case ExpressionType.Conditional:
                        var conditional = (ConditionalExpression)e;
                        return new FunctionOperator(FunctionOperatorType.Iif, Visit(conditional.Test), Visit(conditional.IfTrue), Visit(conditional.IfFalse));
                    case ExpressionType.Call:
                        return VisitCall((MethodCallExpression)e);
                }
                throw new NotSupportedException("The expression " + e + " can't be written as criteria.");
            }

            private CriteriaOperator Arithmetic(Expression e, BinaryOperatorType type)
            {
                var binary = (BinaryExpression)e;
                if (type == BinaryOperatorType.Plus && binary.Type == typeof(string))
                    return new FunctionOperator(FunctionOperatorType.Concat, Visit(binary.Left), Visit(binary.Right));
                return new BinaryOperator(Visit(binary.Left), Visit(binary.Right), type);
            }

            private CriteriaOperator VisitMember(MemberExpression e)
            {
                var declaring = e.Member.DeclaringType;
                if (declaring != null && declaring.IsGenericType && declaring.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    if (e.Member.Name == "HasValue") return new UnaryOperator(UnaryOperatorType.Not, new UnaryOperator(UnaryOperatorType.IsNull, Visit(e.Expression)));
                    if (e.Member.Name == "Value") return Visit(e.Expression);
                }
                if (declaring == typeof(string) && e.Member.Name == "Length") return new FunctionOperator(FunctionOperatorType.Len, Visit(e.Expression));
                if (declaring == typeof(DateTime))
                {
                    switch (e.Member.Name)
                    {
                        case "Date": return new FunctionOperator(FunctionOperatorType.GetDate, Visit(e.Expression));
                        case "Year": return new FunctionOperator(FunctionOperatorType.GetYear, Visit(e.Expression));
                        case "Month": return new FunctionOperator(FunctionOperatorType.GetMonth, Visit(e.Expression));
                        case "Day": return new FunctionOperator(FunctionOperatorType.GetDay, Visit(e.Expression));
                    }
                }
                var path = PathOf(e);
                if (path == null) throw new NotSupportedException("The member " + e + " can't be written as criteria.");
                return new OperandProperty(path);
            }

            private string PathOf(Expression e)
            {
                while (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.TypeAs) e = ((UnaryExpression)e).Operand;
                if (e == _parameter) return string.Empty;
                var member = e as MemberExpression;
                if (member == null || member.Expression == null) return null;
                var parent = PathOf(member.Expression);
                if (parent == null) return null;
                return parent.Length == 0 ? member.Member.Name : parent + "." + member.Member.Name;
            }

            private CriteriaOperator VisitComparison(BinaryExpression e)
            {
                var type = ToOperatorType(e.NodeType);
                // a.CompareTo(b) > 0 and string.Compare(a, b) > 0 compare a with b.
                Expression left = StripConvert(e.Left), right = StripConvert(e.Right);
                bool flipped = false;
                if (IsZero(left) && IsCompareCall(right)) { var t = left; left = right; right = t; flipped = true; }
                if (IsZero(right) && IsCompareCall(left))
                {
                    var call = (MethodCallExpression)left;
                    var a = call.Object ?? call.Arguments[0];
                    var b = call.Object != null ? call.Arguments[0] : call.Arguments[1];
                    return new BinaryOperator(Visit(a), Visit(b), flipped ? Flip(type) : type);
                }
                if (type == BinaryOperatorType.Equal || type == BinaryOperatorType.NotEqual)
                {
                    Expression other = null;
                    if (IsNullConstant(e.Right)) other = e.Left;
                    else if (IsNullConstant(e.Left)) other = e.Right;
                    if (other != null)
                    {
                        CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, Visit(other));
                        return type == BinaryOperatorType.Equal ? isNull : new UnaryOperator(UnaryOperatorType.Not, isNull);
                    }
                }
                return new BinaryOperator(Visit(e.Left), Visit(e.Right), type);
            }

            private static BinaryOperatorType ToOperatorType(ExpressionType type)
            {
                switch (type)
                {
                    case ExpressionType.Equal: return BinaryOperatorType.Equal;
                    case ExpressionType.NotEqual: return BinaryOperatorType.NotEqual;
                    case ExpressionType.GreaterThan: return BinaryOperatorType.Greater;
                    case ExpressionType.GreaterThanOrEqual: return BinaryOperatorType.GreaterOrEqual;
                    case ExpressionType.LessThan: return BinaryOperatorType.Less;
                    default: return BinaryOperatorType.LessOrEqual;
                }
            }

            private static BinaryOperatorType Flip(BinaryOperatorType type)
            {
                switch (type)
                {
                    case BinaryOperatorType.Greater: return BinaryOperatorType.Less;
                    case BinaryOperatorType.Less: return BinaryOperatorType.Greater;
                    case BinaryOperatorType.GreaterOrEqual: return BinaryOperatorType.LessOrEqual;
                    case BinaryOperatorType.LessOrEqual: return BinaryOperatorType.GreaterOrEqual;
                    default: return type;
                }
            }

            private static Expression StripConvert(Expression e)
            {
                while (e.NodeType == ExpressionType.Convert) e = ((UnaryExpression)e).Operand;
                return e;
            }

            private static bool IsZero(Expression e)
            {
                var constant = e as ConstantExpression;
                return constant != null && constant.Value is int && (int)constant.Value == 0;
            }

            private static bool IsCompareCall(Expression e)
            {
                var call = e as MethodCallExpression;
                if (call == null) return false;
                return call.Method.Name == "CompareTo" && call.Object != null && call.Arguments.Count == 1
                    || call.Method.Name == "Compare" && call.Object == null && call.Method.DeclaringType == typeof(string) && call.Arguments.Count == 2;
            }

            private static bool IsNullConstant(Expression e)
            {
                e = StripConvert(e);
                var constant = e as ConstantExpression;
                return constant != null && constant.Value == null;
            }

            private CriteriaOperator VisitCall(MethodCallExpression e)
            {
                var method = e.Method;
                if (method.DeclaringType == typeof(string))
                {
                    switch (method.Name)
                    {
                        case "Contains": return new FunctionOperator(FunctionOperatorType.Contains, Visit(e.Object), Visit(e.Arguments[0]));
                        case "StartsWith": return new FunctionOperator(FunctionOperatorType.StartsWith, Visit(e.Object), Visit(e.Arguments[0]));
                        case "EndsWith": return new FunctionOperator(FunctionOperatorType.EndsWith, Visit(e.Object), Visit(e.Arguments[0]));
                        case "ToUpper": case "ToUpperInvariant": return new FunctionOperator(FunctionOperatorType.Upper, Visit(e.Object));
                        case "ToLower": case "ToLowerInvariant": return new FunctionOperator(FunctionOperatorType.Lower, Visit(e.Object));
                        case "Trim": return new FunctionOperator(FunctionOperatorType.Trim, Visit(e.Object));
                        case "Substring": return new FunctionOperator(FunctionOperatorType.Substring, new[] { Visit(e.Object) }.Concat(e.Arguments.Select(Visit)));
                        case "IsNullOrEmpty": return new FunctionOperator(FunctionOperatorType.IsNullOrEmpty, Visit(e.Arguments[0]));
                        case "Concat": return new FunctionOperator(FunctionOperatorType.Concat, e.Arguments.Select(Visit));
                        case "Equals":
                            if (e.Object != null) return new BinaryOperator(Visit(e.Object), Visit(e.Arguments[0]), BinaryOperatorType.Equal);
                            return new BinaryOperator(Visit(e.Arguments[0]), Visit(e.Arguments[1]), BinaryOperatorType.Equal);
                    }
                }
                if (method.Name == "Equals" && e.Object != null && e.Arguments.Count == 1)
                    return new BinaryOperator(Visit(e.Object), Visit(e.Arguments[0]), BinaryOperatorType.Equal);
                if (method.Name == "Equals" && e.Object == null && e.Arguments.Count == 2)
                    return new BinaryOperator(Visit(e.Arguments[0]), Visit(e.Arguments[1]), BinaryOperatorType.Equal);
                if (method.Name == "ToString" && e.Object != null && e.Arguments.Count == 0)
                    return new FunctionOperator(FunctionOperatorType.ToStr, Visit(e.Object));
                if (method.Name == "Contains")
                {
                    Expression source = null, item = null;
                    if (e.Object == null && e.Arguments.Count == 2) { source = e.Arguments[0]; item = e.Arguments[1]; }
                    else if (e.Object != null && e.Arguments.Count == 1) { source = e.Object; item = e.Arguments[0]; }
                    if (source != null && !UsesParameter(source))
                    {
                        var values = ((IEnumerable)Evaluate(source) ?? new object[0]).Cast<object>().Select(v => (CriteriaOperator)new OperandValue(v)).ToList();
                        if (values.Count == 0) return new OperandValue(false);
                        return new InOperator(Visit(item), values);
                    }
                }
                throw new NotSupportedException("The call " + e + " can't be written as criteria.");
            }

            private bool UsesParameter(Expression e)
            {
                var finder = new ParameterFinder(_parameter);
                finder.Visit(e);
                return finder.Found;
            }

            private static object Evaluate(Expression e)
            {
                var constant = e as ConstantExpression;
                if (constant != null) return constant.Value;
                var member = e as MemberExpression;
                if (member != null)
                {
                    var container = member.Expression != null ? Evaluate(member.Expression) : null;
                    var field = member.Member as FieldInfo;
                    if (field != null) return field.GetValue(container);
                    var property = member.Member as PropertyInfo;
                    if (property != null && (container != null || property.GetGetMethod(true).IsStatic)) return property.GetValue(container, null);
                }
                return Expression.Lambda(e).Compile().DynamicInvoke();
            }
        }

        private sealed class ParameterFinder : ExpressionVisitor
        {
            private readonly ParameterExpression _parameter;

            public ParameterFinder(ParameterExpression parameter)
            {
                _parameter = parameter;
            }

            public bool Found { get; private set; }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (node == _parameter) Found = true;
                return node;
            }
        }
    }
}
