// Stand-in part of DevExpress.Data.Filtering (DevExpress.Data): reads the criteria language that the code writes,
// e.g. "Not IsEliminado AND FechaExpedicion >= #2024/01/31 00:00:00# AND Usuario.IdPersona==5",
// "Upper(Login)=?", "Upper(Producto.Codigo) like ?", "Sucursal is not null", "CantidadDisp<=StockMin".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DevExpress.Data.Filtering.Exceptions;

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>
    /// Turns a criteria string into an operator tree in two passes. Tokenize first splits the whole
    /// text into tokens and closes the list with an End token. A recursive descent from ParseOr
    /// down to ParsePrimary then walks those tokens through the shared _index, binding from loosest
    /// to tightest: or, and, not, comparisons (with like, is null, in and between), bitwise,
    /// additive, multiplicative and unary. Each ? takes the next entry of the parameter array in
    /// order through _nextParameter, and blank text gives null. Every syntax error throws
    /// CriteriaParserException with a one-based position.
    /// </summary>
    internal sealed class CriteriaParser
    {
        private enum Kind { End, Identifier, Property, String, Number, Date, Parameter, Symbol }

        private struct Token
        {
            public Kind Kind;
            public string Text;
            public object Value;
            public int Position;
        }

        private static readonly string[] Symbols = { "==", "!=", "<>", "<=", ">=", "&&", "||", "=", "<", ">", "!", "+", "-", "*", "/", "%", "&", "|", "^", "~", "(", ")", "," };

        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy/MM/dd HH:mm:ss.FFFFFFF", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd HH:mm", "yyyy/MM/dd",
            "yyyy.MM.dd HH:mm:ss", "yyyy.MM.dd"
        };

        private readonly string _text;
        private readonly object[] _parameters;
        private readonly List<Token> _tokens = new List<Token>();
        private int _index;
        private int _nextParameter;

        private CriteriaParser(string text, object[] parameters)
        {
            _text = text;
            _parameters = parameters ?? new object[0];
        }

        public static CriteriaOperator Parse(string text, object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var parser = new CriteriaParser(text, parameters);
            parser.Tokenize();
            var result = parser.ParseOr();
            if (parser.Current.Kind != Kind.End) throw parser.Error("unexpected '" + parser.Current.Text + "'");
            return result;
        }

        private Token Current { get { return _tokens[_index]; } }

        private CriteriaParserException Error(string message)
        {
            int position = _index < _tokens.Count ? _tokens[_index].Position : _text.Length;
            return new CriteriaParserException("Syntax error in criteria \"" + _text + "\" at " + (position + 1) + ": " + message, 1, position + 1);
        }

        #region tokens

        private void Tokenize()
        {
            int i = 0;
            while (true)
            {
                while (i < _text.Length && char.IsWhiteSpace(_text[i])) i++;
                if (i >= _text.Length) break;
                char c = _text[i];
                int start = i;
                // Each bracket pair becomes one property token, so this stub cannot read the
                // aggregate form that DevExpress accepts, such as [Lines][Qty > 1].Count(). There
                // the second bracket becomes a second property token and Parse throws on it.
                if (c == '[')
                {
                    int close = _text.IndexOf(']', i + 1);
                    if (close < 0) throw TokenError(i, "missing ]");
                    Add(Kind.Property, _text.Substring(i + 1, close - i - 1).Trim(), null, start);
                    i = close + 1;
                }
                else if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= _text.Length) throw TokenError(start, "unterminated string");
                        if (_text[i] == '\'')
                        {
                            if (i + 1 < _text.Length && _text[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(_text[i++]);
                    }
                    Add(Kind.String, sb.ToString(), sb.ToString(), start);
                }
                else if (c == '#')
                {
                    int close = _text.IndexOf('#', i + 1);
                    if (close < 0) throw TokenError(i, "unterminated date");
                    string body = _text.Substring(i + 1, close - i - 1).Trim();
                    DateTime date;
                    if (!DateTime.TryParseExact(body, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                        && !DateTime.TryParse(body, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        throw TokenError(i, "bad date #" + body + "#");
                    Add(Kind.Date, body, date, start);
                    i = close + 1;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < _text.Length && char.IsDigit(_text[i + 1])))
                {
                    while (i < _text.Length && (char.IsDigit(_text[i]) || _text[i] == '.')) i++;
                    if (i < _text.Length && (_text[i] == 'e' || _text[i] == 'E') && i + 1 < _text.Length
                        && (char.IsDigit(_text[i + 1]) || ((_text[i + 1] == '-' || _text[i + 1] == '+') && i + 2 < _text.Length && char.IsDigit(_text[i + 2]))))
                    {
                        i += 2;
                        while (i < _text.Length && char.IsDigit(_text[i])) i++;
                    }
                    string number = _text.Substring(start, i - start);
                    int suffixStart = i;
                    while (i < _text.Length && char.IsLetter(_text[i])) i++;
                    Add(Kind.Number, _text.Substring(start, i - start), ParseNumber(number, _text.Substring(suffixStart, i - suffixStart), start), start);
                }
                else if (c == '?')
                {
                    Add(Kind.Parameter, "?", null, start);
                    i++;
                }
                else if (char.IsLetter(c) || c == '_' || c == '^')
                {
                    i++;
                    while (i < _text.Length && (char.IsLetterOrDigit(_text[i]) || _text[i] == '_'
                        || (_text[i] == '.' && i + 1 < _text.Length && (char.IsLetter(_text[i + 1]) || _text[i + 1] == '_')))) i++;
                    Add(Kind.Identifier, _text.Substring(start, i - start), null, start);
                }
                else
                {
                    string symbol = null;
                    foreach (var s in Symbols)
                        if (string.CompareOrdinal(_text, i, s, 0, s.Length) == 0) { symbol = s; break; }
                    if (symbol == null) throw TokenError(i, "unexpected character '" + c + "'");
                    Add(Kind.Symbol, symbol, null, start);
                    i += symbol.Length;
                }
            }
            Add(Kind.End, "end of text", null, _text.Length);
        }

        private CriteriaParserException TokenError(int position, string message)
        {
            return new CriteriaParserException("Syntax error in criteria \"" + _text + "\" at " + (position + 1) + ": " + message, 1, position + 1);
        }

        private object ParseNumber(string number, string suffix, int position)
        {
            var inv = CultureInfo.InvariantCulture;
            try
            {
                switch (suffix.ToLowerInvariant())
                {
                    case "m": return decimal.Parse(number, NumberStyles.Float, inv);
                    case "l": return long.Parse(number, inv);
                    case "f": return float.Parse(number, NumberStyles.Float, inv);
                    case "d": return double.Parse(number, NumberStyles.Float, inv);
                    case "u": case "ul": case "lu": return ulong.Parse(number, inv);
                    case "": break;
                    default: throw TokenError(position, "bad number suffix '" + suffix + "'");
                }
                if (number.IndexOfAny(new[] { '.', 'e', 'E' }) >= 0) return double.Parse(number, NumberStyles.Float, inv);
                int i32;
                if (int.TryParse(number, NumberStyles.Integer, inv, out i32)) return i32;
                long i64;
                if (long.TryParse(number, NumberStyles.Integer, inv, out i64)) return i64;
                return decimal.Parse(number, NumberStyles.Float, inv);
            }
            catch (FormatException)
            {
                throw TokenError(position, "bad number '" + number + "'");
            }
            catch (OverflowException)
            {
                throw TokenError(position, "number out of range '" + number + "'");
            }
        }

        private void Add(Kind kind, string text, object value, int position)
        {
            _tokens.Add(new Token { Kind = kind, Text = text, Value = value, Position = position });
        }

        private bool IsSymbol(params string[] symbols)
        {
            if (Current.Kind != Kind.Symbol) return false;
            foreach (var s in symbols) if (Current.Text == s) return true;
            return false;
        }

        private bool IsKeyword(string keyword)
        {
            return Current.Kind == Kind.Identifier && string.Equals(Current.Text, keyword, StringComparison.OrdinalIgnoreCase);
        }

        private bool IsKeywordAt(int offset, string keyword)
        {
            int at = _index + offset;
            return at < _tokens.Count && _tokens[at].Kind == Kind.Identifier && string.Equals(_tokens[at].Text, keyword, StringComparison.OrdinalIgnoreCase);
        }

        private void Expect(string symbol)
        {
            if (!IsSymbol(symbol)) throw Error("expected '" + symbol + "' but found '" + Current.Text + "'");
            _index++;
        }

        #endregion

        #region grammar

        private CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            var operands = new List<CriteriaOperator> { left };
            while (IsKeyword("or") || IsSymbol("||"))
            {
                _index++;
                operands.Add(ParseAnd());
            }
            return operands.Count == 1 ? left : new GroupOperator(GroupOperatorType.Or, operands);
        }

        private CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            var operands = new List<CriteriaOperator> { left };
            while (IsKeyword("and") || IsSymbol("&&"))
            {
                _index++;
                operands.Add(ParseNot());
            }
            return operands.Count == 1 ? left : new GroupOperator(GroupOperatorType.And, operands);
        }

        private CriteriaOperator ParseNot()
        {
            if (IsKeyword("not") || IsSymbol("!"))
            {
                _index++;
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            }
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            var left = ParseBitwise();
            if (Current.Kind == Kind.Symbol)
            {
                BinaryOperatorType type;
                switch (Current.Text)
                {
                    case "=": case "==": type = BinaryOperatorType.Equal; break;
                    case "!=": case "<>": type = BinaryOperatorType.NotEqual; break;
                    case "<": type = BinaryOperatorType.Less; break;
                    case ">": type = BinaryOperatorType.Greater; break;
                    case "<=": type = BinaryOperatorType.LessOrEqual; break;
                    case ">=": type = BinaryOperatorType.GreaterOrEqual; break;
                    default: return left;
                }
                _index++;
                return new BinaryOperator(left, ParseBitwise(), type);
            }
            if (IsKeyword("like"))
            {
                _index++;
                return new BinaryOperator(left, ParseBitwise(), BinaryOperatorType.Like);
            }
            if (IsKeyword("is"))
            {
                _index++;
                bool not = false;
                if (IsKeyword("not")) { not = true; _index++; }
                if (!IsKeyword("null")) throw Error("expected NULL after IS");
                _index++;
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            if (IsKeyword("in") || (IsKeyword("not") && IsKeywordAt(1, "in")))
            {
                bool not = IsKeyword("not");
                _index += not ? 2 : 1;
                Expect("(");
                var values = new List<CriteriaOperator>();
                if (!IsSymbol(")"))
                {
                    values.Add(ParseOr());
                    while (IsSymbol(",")) { _index++; values.Add(ParseOr()); }
                }
                Expect(")");
                CriteriaOperator inOperator = new InOperator(left, values);
                return not ? new UnaryOperator(UnaryOperatorType.Not, inOperator) : inOperator;
            }
            if (IsKeyword("between"))
            {
                _index++;
                Expect("(");
                var begin = ParseOr();
                Expect(",");
                var end = ParseOr();
                Expect(")");
                return new BetweenOperator(left, begin, end);
            }
            return left;
        }

        private CriteriaOperator ParseBitwise()
        {
            var left = ParseAdditive();
            while (IsSymbol("&", "|", "^"))
            {
                var type = Current.Text == "&" ? BinaryOperatorType.BitwiseAnd : Current.Text == "|" ? BinaryOperatorType.BitwiseOr : BinaryOperatorType.BitwiseXor;
                _index++;
                left = new BinaryOperator(left, ParseAdditive(), type);
            }
            return left;
        }

        private CriteriaOperator ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (IsSymbol("+", "-"))
            {
                var type = Current.Text == "+" ? BinaryOperatorType.Plus : BinaryOperatorType.Minus;
                _index++;
                left = new BinaryOperator(left, ParseMultiplicative(), type);
            }
            return left;
        }

        private CriteriaOperator ParseMultiplicative()
        {
            var left = ParseUnary();
            while (IsSymbol("*", "/", "%"))
            {
                var type = Current.Text == "*" ? BinaryOperatorType.Multiply : Current.Text == "/" ? BinaryOperatorType.Divide : BinaryOperatorType.Modulo;
                _index++;
                left = new BinaryOperator(left, ParseUnary(), type);
            }
            return left;
        }

        private CriteriaOperator ParseUnary()
        {
            if (IsSymbol("-"))
            {
                _index++;
                var operand = ParseUnary();
                var value = operand as OperandValue;
                if (value != null && value.Value != null && IsNumber(value.Value))
                    return new ConstantValue(Negate(value.Value));
                return new UnaryOperator(UnaryOperatorType.Minus, operand);
            }
            if (IsSymbol("+")) { _index++; return new UnaryOperator(UnaryOperatorType.Plus, ParseUnary()); }
            if (IsSymbol("~")) { _index++; return new UnaryOperator(UnaryOperatorType.BitwiseNot, ParseUnary()); }
            return ParsePrimary();
        }

        private static bool IsNumber(object value)
        {
            return value is int || value is long || value is decimal || value is double || value is float;
        }

        private static object Negate(object value)
        {
            if (value is int) return -(int)value;
            if (value is long) return -(long)value;
            if (value is decimal) return -(decimal)value;
            if (value is double) return -(double)value;
            return -(float)value;
        }

        private CriteriaOperator ParsePrimary()
        {
            var token = Current;
            switch (token.Kind)
            {
                case Kind.Property:
                    _index++;
                    if (token.Text.Length == 0) throw Error("empty property name");
                    return new OperandProperty(token.Text);
                case Kind.String:
                case Kind.Number:
                case Kind.Date:
                    _index++;
                    return new ConstantValue(token.Value);
                case Kind.Parameter:
                    _index++;
                    if (_nextParameter >= _parameters.Length) throw Error("more ? than parameters");
                    return new OperandValue(_parameters[_nextParameter++]);
                case Kind.Symbol:
                    if (token.Text == "(")
                    {
                        _index++;
                        var inner = ParseOr();
                        Expect(")");
                        return inner;
                    }
                    throw Error("unexpected '" + token.Text + "'");
                case Kind.Identifier:
                    _index++;
                    if (IsSymbol("(")) return ParseFunction(token);
                    switch (token.Text.ToLowerInvariant())
                    {
                        case "true": return new ConstantValue(true);
                        case "false": return new ConstantValue(false);
                        case "null": return new ConstantValue(null);
                        case "and": case "or": case "not": case "is": case "like": case "in": case "between":
                            _index--;
                            throw Error("unexpected '" + token.Text + "'");
                    }
                    return new OperandProperty(token.Text);
                default:
                    throw Error("unexpected end of criteria");
            }
        }

        private CriteriaOperator ParseFunction(Token name)
        {
            FunctionOperatorType type;
            if (!Enum.TryParse(name.Text, true, out type) || name.Text.Contains("."))
            {
                _index--;
                throw Error("unknown function '" + name.Text + "'");
            }
            Expect("(");
            var operands = new List<CriteriaOperator>();
            if (!IsSymbol(")"))
            {
                operands.Add(ParseOr());
                while (IsSymbol(",")) { _index++; operands.Add(ParseOr()); }
            }
            Expect(")");
            return new FunctionOperator(type, operands);
        }

        #endregion
    }
}
