// Stand-in part of DevExpress.Xpo: the conditions of a criteria that can be checked by the database on the class's own
// columns (x = value, x > value, Not IsEliminado, Sucursal.IdSucursal = id, x Is Null, x In (...)), sent as WHERE
// to load fewer rows. Only conditions that keep every row that the in-memory check keeps are sent; the full criteria
// is still checked in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Helpers;

namespace DevExpress.Xpo.Helpers
{
    internal sealed class SqlCriteria
    {
        private readonly PersistentClassInfo _info;
        private readonly Func<PersistentMemberInfo, string> _column;
        private readonly DataStore _store;
        private readonly List<KeyValuePair<string, object>> _parameters;

        private SqlCriteria(PersistentClassInfo info, Func<PersistentMemberInfo, string> column, DataStore store, List<KeyValuePair<string, object>> parameters)
        {
            _info = info;
            _column = column;
            _store = store;
            _parameters = parameters;
        }

        public static List<string> Translate(PersistentClassInfo info, CriteriaOperator criteria, Func<PersistentMemberInfo, string> column,
            DataStore store, List<KeyValuePair<string, object>> parameters)
        {
            var result = new List<string>();
            if (ReferenceEquals(criteria, null)) return result;
            var group = criteria as GroupOperator;
            // Only the operands of a top-level And are tried one by one; an Or group, or any other
            // operator, reaches One whole and gives null, so it is checked only in memory, whereas
            // XPO itself turns the whole criteria, Or groups included, into its SQL WHERE.
            var conjuncts = group != null && group.OperatorType == GroupOperatorType.And ? group.Operands : new List<CriteriaOperator> { criteria };
            var translator = new SqlCriteria(info, column, store, parameters);
            foreach (var conjunct in conjuncts)
            {
                var sql = translator.One(conjunct);
                if (sql != null) result.Add(sql);
            }
            return result;
        }

        private string One(CriteriaOperator criteria)
        {
            var binary = criteria as BinaryOperator;
            if (binary != null) return Binary(binary);

            var property = criteria as OperandProperty;
            if (property != null)
            {
                var member = Member(property.PropertyName);
                return member != null && member.StorageType == typeof(bool) ? _column(member) + " = " + Parameter(true) : null;
            }

            var unary = criteria as UnaryOperator;
            if (unary != null && unary.OperatorType == UnaryOperatorType.Not)
            {
                var negated = unary.Operand as OperandProperty;
                if (negated != null)
                {
                    var member = Member(negated.PropertyName);
                    if (member != null && member.StorageType == typeof(bool))
                        return "(" + _column(member) + " = " + Parameter(false) + " OR " + _column(member) + " IS NULL)";
                    return null;
                }
                var inner = IsNullOf(unary.Operand);
                return inner != null ? _column(inner) + " IS NOT NULL" : null;
            }
            var isNull = IsNullOf(criteria);
            if (isNull != null) return _column(isNull) + " IS NULL";

            var inOperator = criteria as InOperator;
            if (inOperator != null)
            {
                var left = inOperator.LeftOperand as OperandProperty;
                var member = left != null ? Member(left.PropertyName) : null;
                if (member == null || !(member.IsReference || IsNumber(member.StorageType))) return null;
                var values = inOperator.Operands.OfType<OperandValue>().Select(v => v.Value).ToList();
                if (values.Count != inOperator.Operands.Count || values.Count == 0 || values.Any(v => v == null)) return null;
                var converted = values.Select(v => Convert(member, v)).ToList();
                if (converted.Any(v => v == null)) return null;
                return _column(member) + " IN (" + string.Join(", ", converted.Select(Parameter)) + ")";
            }
            return null;
        }

        /// <summary>The member of "x Is Null" / "IsNull(x)", when the database can check it the same way.</summary>
        private PersistentMemberInfo IsNullOf(CriteriaOperator criteria)
        {
            CriteriaOperator operand = null;
            var unary = criteria as UnaryOperator;
            if (unary != null && unary.OperatorType == UnaryOperatorType.IsNull) operand = unary.Operand;
            var function = criteria as FunctionOperator;
            if (function != null && function.OperatorType == FunctionOperatorType.IsNull && function.Operands.Count == 1) operand = function.Operands[0];
            var property = operand as OperandProperty;
            var member = property != null ? Member(property.PropertyName) : null;
            if (member == null) return null;
            bool nullable = member.IsReference || !member.MemberType.IsValueType || Nullable.GetUnderlyingType(member.MemberType) != null;
            return nullable ? member : null;
        }

        private string Binary(BinaryOperator binary)
        {
            var type = binary.OperatorType;
            if (type != BinaryOperatorType.Equal && type != BinaryOperatorType.Greater && type != BinaryOperatorType.Less
                && type != BinaryOperatorType.GreaterOrEqual && type != BinaryOperatorType.LessOrEqual) return null;
            var property = binary.LeftOperand as OperandProperty;
            var value = binary.RightOperand as OperandValue;
            if (property == null || value == null)
            {
                property = binary.RightOperand as OperandProperty;
                value = binary.LeftOperand as OperandValue;
                type = Flip(type);
            }
            if (property == null || value == null || value.Value == null) return null;
            var member = Member(property.PropertyName);
            if (member == null) return null;
            var v = value.Value;
            var storage = member.StorageType;
            bool nullable = Nullable.GetUnderlyingType(member.MemberType) != null;
            if (member.IsReference)
            {
                var target = v as PersistentBase;
                if (target != null && target.IsNewObject) return null;
            }
            else if (storage == typeof(string))
            {
                // A string condition goes to the database only as an equality and only for a
                // MySqlDataStore, whereas XPO sends string comparisons as SQL for every provider.
                if (type != BinaryOperatorType.Equal || !(v is string) || !(_store is MySqlDataStore)) return null;
            }
            else if (storage == typeof(bool))
            {
                if (type != BinaryOperatorType.Equal || !(v is bool)) return null;
                if (!(bool)v) return "(" + _column(member) + " = " + Parameter(false) + " OR " + _column(member) + " IS NULL)";
            }
            else if (storage == typeof(DateTime))
            {
                if (!(v is DateTime)) return null;
                var date = (DateTime)v;
                // For a DateTime member that is not Nullable, a comparison with DateTime.MinValue
                // and any Less or LessOrEqual comparison stay in memory, whereas XPO sends such
                // date comparisons to the database.
                if (!nullable)
                {
                    if (date == DateTime.MinValue) return null;
                    if (type == BinaryOperatorType.Less || type == BinaryOperatorType.LessOrEqual) return null;
                }
            }
            else if (IsNumber(storage))
            {
                if (!(v is Enum) && !IsNumber(v.GetType())) return null;
            }
            else if (storage == typeof(Guid))
            {
                if (type != BinaryOperatorType.Equal) return null;
            }
            else return null;
            var converted = Convert(member, v);
            if (converted == null) return null;
            return _column(member) + " " + Symbol(type) + " " + Parameter(converted);
        }

        /// <summary>The member of a path on the class's own columns; Reference.Key stands for the reference's column.</summary>
        private PersistentMemberInfo Member(string path)
        {
            var parts = path.Split('.');
            var member = _info.Members.FirstOrDefault(m => m.Name == parts[0]);
            if (member == null) return null;
            if (parts.Length == 1) return member;
            if (parts.Length == 2 && member.IsReference && member.ReferenceClass.KeyMember.Name == parts[1]) return member;
            return null;
        }

        private static object Convert(PersistentMemberInfo member, object value)
        {
            try
            {
                if (member.IsReference) return IdentityKey.NormalizeKey(member.ReferenceClass.Root.KeyMember, value);
                if (value is Enum) value = System.Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
                if (member.StorageType == typeof(Guid)) return value is Guid ? value : new Guid(value.ToString());
                if (IsNumber(member.StorageType) && value is decimal && member.StorageType != typeof(decimal)) return value;
                return System.Convert.ChangeType(value, member.StorageType, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return null;
            }
        }

        private static bool IsNumber(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return !type.IsEnum;
                default:
                    return false;
            }
        }

        private string Parameter(object value)
        {
            var name = "@w" + _parameters.Count;
            _parameters.Add(new KeyValuePair<string, object>(name, value));
            return name;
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

        private static string Symbol(BinaryOperatorType type)
        {
            switch (type)
            {
                case BinaryOperatorType.Greater: return ">";
                case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.GreaterOrEqual: return ">=";
                case BinaryOperatorType.LessOrEqual: return "<=";
                default: return "=";
            }
        }
    }
}
