// Stand-in for DevExpress XPO written for this project: DevExpress.Data.Filtering, the criteria
// language. CriteriaOperator.Parse reads the criteria text and the tree is evaluated in memory
// against loaded objects (property paths, comparisons, And/Or/Not, Is Null, In, Like, arithmetic
// and registered custom functions).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    public interface ICustomFunctionOperator
    {
        string Name { get; }
        object Evaluate(params object[] operands);
        Type ResultType(params Type[] operands);
    }

    public interface ICustomFunctionOperatorFormattable : ICustomFunctionOperator
    {
        /// <summary>
        /// Nothing in this stub calls Format, because criteria are only evaluated in memory here.
        /// XPO calls it to write a custom function into SQL.
        /// </summary>
        string Format(Type providerType, params string[] operands);
    }

    /// <summary>
    /// Unlike XPO's CriteriaOperator, this base class defines no &amp;, | or ! operator overloads.
    /// Criteria can only be combined through GroupOperator, UnaryOperator or And.
    /// </summary>
    public abstract class CriteriaOperator
    {
        static readonly Dictionary<string, ICustomFunctionOperator> customFunctions = new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);

        public static void RegisterCustomFunction(ICustomFunctionOperator customFunction)
        {
            lock (customFunctions)
                customFunctions[customFunction.Name] = customFunction;
        }

        internal static ICustomFunctionOperator GetCustomFunction(string name)
        {
            lock (customFunctions)
                return customFunctions.TryGetValue(name, out var f) ? f : null;
        }

        /// <summary>Reads criteria text; each ? takes the next of the parameters.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria))
                return null;
            return new CriteriaParser(criteria, parameters).ParseAll();
        }

        /// <summary>Evaluates the criteria against one object. Property paths are read through the member reader.</summary>
        internal abstract object Evaluate(object target, Func<object, string, object> readMember);

        /// <summary>True when the object satisfies the criteria (null criteria accept everything).</summary>
        internal static bool Fit(CriteriaOperator criteria, object target, Func<object, string, object> readMember)
        {
            if (ReferenceEquals(criteria, null))
                return true;
            return criteria.Evaluate(target, readMember) is bool b && b;
        }

        /// <summary>
        /// Always builds a new GroupOperator, even when there are zero or one non-null operands.
        /// XPO's CriteriaOperator.And returns null or the single operand in those cases. An empty
        /// group here fits every object, because All over no operands is true.
        /// </summary>
        public static CriteriaOperator And(params CriteriaOperator[] operands) => new GroupOperator(GroupOperatorType.And, operands);
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }

        internal override object Evaluate(object target, Func<object, string, object> readMember)
        {
            object current = target;
            foreach (string part in PropertyName.Split('.'))
            {
                if (current == null)
                    return null;
                // Only This and <This> are skipped. XPO resolves a ^ part to the object one level
                // up in a collection criteria, but here ^ reaches readMember as an ordinary member
                // name.
                if (part == "This" || part == "<This>")
                    continue;
                current = readMember(current, part);
            }
            return current;
        }

        public override string ToString() => "[" + PropertyName + "]";
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }

        internal override object Evaluate(object target, Func<object, string, object> readMember) => Value;

        public override string ToString()
        {
            switch (Value)
            {
                case null: return "Null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "True" : "False";
                case DateTime d: return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return Value.ToString();
            }
        }
    }

    public enum BinaryOperatorType
    {
        Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like,
        BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        internal override object Evaluate(object target, Func<object, string, object> readMember)
        {
            object l = LeftOperand.Evaluate(target, readMember);
            object r = RightOperand.Evaluate(target, readMember);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return ValueComparer.AreEqual(l, r);
                case BinaryOperatorType.NotEqual: return !ValueComparer.AreEqual(l, r);
                case BinaryOperatorType.Greater: return l != null && r != null && ValueComparer.Compare(l, r) > 0;
                case BinaryOperatorType.Less: return l != null && r != null && ValueComparer.Compare(l, r) < 0;
                case BinaryOperatorType.GreaterOrEqual: return l != null && r != null && ValueComparer.Compare(l, r) >= 0;
                case BinaryOperatorType.LessOrEqual: return l != null && r != null && ValueComparer.Compare(l, r) <= 0;
                case BinaryOperatorType.Like:
                    if (l == null || r == null) return false;
                    string pattern = "^" + Regex.Escape(r.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(l.ToString(), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                default:
                    return ValueComparer.Arithmetic(l, r, OperatorType);
            }
        }

        public override string ToString()
        {
            string op;
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: op = "="; break;
                case BinaryOperatorType.NotEqual: op = "<>"; break;
                case BinaryOperatorType.Greater: op = ">"; break;
                case BinaryOperatorType.Less: op = "<"; break;
                case BinaryOperatorType.GreaterOrEqual: op = ">="; break;
                case BinaryOperatorType.LessOrEqual: op = "<="; break;
                case BinaryOperatorType.Like: op = "Like"; break;
                case BinaryOperatorType.Plus: op = "+"; break;
                case BinaryOperatorType.Minus: op = "-"; break;
                case BinaryOperatorType.Multiply: op = "*"; break;
                case BinaryOperatorType.Divide: op = "/"; break;
                case BinaryOperatorType.Modulo: op = "%"; break;
                case BinaryOperatorType.BitwiseAnd: op = "&"; break;
                case BinaryOperatorType.BitwiseOr: op = "|"; break;
                default: op = "^"; break;
            }
            return LeftOperand + " " + op + " " + RightOperand;
        }
    }

    public enum GroupOperatorType { And, Or }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = operands.Where(o => !ReferenceEquals(o, null)).ToList();
        }

        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; set; } = new List<CriteriaOperator>();

        internal override object Evaluate(object target, Func<object, string, object> readMember)
        {
            if (OperatorType == GroupOperatorType.And)
                return Operands.All(o => Fit(o, target, readMember));
            return Operands.Any(o => Fit(o, target, readMember));
        }

        public override string ToString() =>
            string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(o => "(" + o + ")"));
    }

    public enum UnaryOperatorType { Minus, Plus, Not, IsNull, BitwiseNot }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }
        public UnaryOperator(UnaryOperatorType operatorType, string propertyName) : this(operatorType, new OperandProperty(propertyName)) { }

        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }

        internal override object Evaluate(object target, Func<object, string, object> readMember)
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.IsNull: return Operand.Evaluate(target, readMember) == null;
                case UnaryOperatorType.Not: return !Fit(Operand, target, readMember);
                case UnaryOperatorType.Minus: return ValueComparer.Arithmetic(0, Operand.Evaluate(target, readMember), BinaryOperatorType.Minus);
                case UnaryOperatorType.BitwiseNot: return ~Convert.ToInt64(Operand.Evaluate(target, readMember));
                default: return Operand.Evaluate(target, readMember);
            }
        }

        public override string ToString()
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.IsNull: return Operand + " Is Null";
                case UnaryOperatorType.Not: return "Not (" + Operand + ")";
                case UnaryOperatorType.Minus: return "-" + Operand;
                // Plus and BitwiseNot print only the operand, so the ~ of a BitwiseNot is lost
                // from the text, while XPO writes it out. The parser in this stub reads no ~ token
                // either.
                default: return Operand.ToString();
            }
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator() { }
        public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands)
        {
            LeftOperand = leftOperand;
            Operands = operands.ToList();
        }
        public InOperator(string propertyName, IEnumerable values)
            : this(new OperandProperty(propertyName), values.Cast<object>().Select(v => (CriteriaOperator)new OperandValue(v))) { }

        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; set; } = new List<CriteriaOperator>();

        internal override object Evaluate(object target, Func<object, string, object> readMember)
        {
            object l = LeftOperand.Evaluate(target, readMember);
            return Operands.Any(o => ValueComparer.AreEqual(l, o.Evaluate(target, readMember)));
        }

        public override string ToString() => LeftOperand + " In (" + string.Join(", ", Operands) + ")";
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }
        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }

        internal override object Evaluate(object target, Func<object, string, object> readMember)
        {
            object v = TestExpression.Evaluate(target, readMember);
            object b = BeginExpression.Evaluate(target, readMember);
            object e = EndExpression.Evaluate(target, readMember);
            return v != null && b != null && e != null && ValueComparer.Compare(v, b) >= 0 && ValueComparer.Compare(v, e) <= 0;
        }

        public override string ToString() => TestExpression + " Between(" + BeginExpression + ", " + EndExpression + ")";
    }

    /// <summary>
    /// Besides Custom, this enum holds only these seven functions. XPO's enum has many more, such
    /// as Substring, IsNullOrEmpty, ToStr and the date functions. The parser here turns those names
    /// into Custom calls.
    /// </summary>
    public enum FunctionOperatorType { Custom, Iif, IsNull, Upper, Lower, Len, Trim, Concat }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator() { }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = operands.ToList();
        }
        public FunctionOperator(string customFunctionName, params CriteriaOperator[] operands)
            : this(FunctionOperatorType.Custom, new[] { (CriteriaOperator)new OperandValue(customFunctionName) }.Concat(operands).ToArray()) { }

        public FunctionOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; set; } = new List<CriteriaOperator>();

        internal override object Evaluate(object target, Func<object, string, object> readMember)
        {
            object[] args = Operands.Select(o => o.Evaluate(target, readMember)).ToArray();
            switch (OperatorType)
            {
                case FunctionOperatorType.Custom:
                    string name = Convert.ToString(args[0]);
                    var function = GetCustomFunction(name) ?? throw new InvalidOperationException("Unknown function '" + name + "'");
                    return function.Evaluate(args.Skip(1).ToArray());
                case FunctionOperatorType.Iif: return (args[0] is bool c && c) ? args[1] : args[2];
                case FunctionOperatorType.IsNull: return args.Length == 1 ? (object)(args[0] == null) : (args[0] ?? args[1]);
                case FunctionOperatorType.Upper: return args[0]?.ToString().ToUpperInvariant();
                case FunctionOperatorType.Lower: return args[0]?.ToString().ToLowerInvariant();
                case FunctionOperatorType.Len: return args[0]?.ToString().Length;
                case FunctionOperatorType.Trim: return args[0]?.ToString().Trim();
                default: return string.Concat(args);
            }
        }

        public override string ToString() =>
            (OperatorType == FunctionOperatorType.Custom ? Convert.ToString(((OperandValue)Operands[0]).Value) + "(" + string.Join(", ", Operands.Skip(1)) + ")"
                : OperatorType + "(" + string.Join(", ", Operands) + ")");
    }

    /// <summary>Comparison and arithmetic over the values the criteria meet (numbers of any kind, enums, strings, dates, objects).</summary>
    static class ValueComparer
    {
        static bool IsNumeric(object v) => v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint
            || v is long || v is ulong || v is float || v is double || v is decimal || v is Enum || v is bool;

        static double ToDouble(object v) => v is Enum ? Convert.ToInt64(v) : Convert.ToDouble(v, CultureInfo.InvariantCulture);

        public static bool AreEqual(object l, object r)
        {
            if (l == null || r == null)
                return l == null && r == null;
            if (IsNumeric(l) && IsNumeric(r))
                return ToDouble(l) == ToDouble(r);
            if (l is Enum && r is string rs)
                return string.Equals(l.ToString(), rs, StringComparison.Ordinal);
            if (r is Enum && l is string ls)
                return string.Equals(r.ToString(), ls, StringComparison.Ordinal);
            return Equals(l, r);
        }

        public static int Compare(object l, object r)
        {
            if (IsNumeric(l) && IsNumeric(r))
                return ToDouble(l).CompareTo(ToDouble(r));
            if (l is string || r is string)
                return string.CompareOrdinal(Convert.ToString(l, CultureInfo.InvariantCulture), Convert.ToString(r, CultureInfo.InvariantCulture));
            if (l is IComparable c && l.GetType() == r.GetType())
                return c.CompareTo(r);
            return Comparer.Default.Compare(l, r);
        }

        public static object Arithmetic(object l, object r, BinaryOperatorType type)
        {
            if (l == null || r == null)
                return null;
            if (type == BinaryOperatorType.Plus && (l is string || r is string))
                return Convert.ToString(l, CultureInfo.InvariantCulture) + Convert.ToString(r, CultureInfo.InvariantCulture);
            bool integral = !(l is double || l is float || l is decimal || r is double || r is float || r is decimal);
            if (integral)
            {
                long a = Convert.ToInt64(l), b = Convert.ToInt64(r);
                switch (type)
                {
                    case BinaryOperatorType.Plus: return a + b;
                    case BinaryOperatorType.Minus: return a - b;
                    case BinaryOperatorType.Multiply: return a * b;
                    case BinaryOperatorType.Divide: return a / b;
                    case BinaryOperatorType.Modulo: return a % b;
                    case BinaryOperatorType.BitwiseAnd: return a & b;
                    case BinaryOperatorType.BitwiseOr: return a | b;
                    default: return a ^ b;
                }
            }
            double x = ToDouble(l), y = ToDouble(r);
            switch (type)
            {
                case BinaryOperatorType.Plus: return x + y;
                case BinaryOperatorType.Minus: return x - y;
                case BinaryOperatorType.Multiply: return x * y;
                case BinaryOperatorType.Divide: return x / y;
                case BinaryOperatorType.Modulo: return x % y;
                default: throw new InvalidOperationException("Bitwise operator on non-integral values");
            }
        }
    }

    /// <summary>Recursive-descent reader of the criteria text.</summary>
    sealed class CriteriaParser
    {
        readonly string text;
        readonly object[] parameters;
        int pos;
        int parameterIndex;

        public CriteriaParser(string text, object[] parameters)
        {
            this.text = text;
            this.parameters = parameters ?? new object[0];
        }

        public CriteriaOperator ParseAll()
        {
            var result = ParseOr();
            SkipSpace();
            if (pos < text.Length)
                throw Error("Unexpected text");
            return result;
        }

        Exception Error(string message) => new CriteriaParserException(message + " at position " + pos + " in '" + text + "'");

        void SkipSpace()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        bool TryWord(string word)
        {
            SkipSpace();
            if (string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0)
            {
                int end = pos + word.Length;
                if (end >= text.Length || !(char.IsLetterOrDigit(text[end]) || text[end] == '_'))
                {
                    pos = end;
                    return true;
                }
            }
            return false;
        }

        bool TrySymbol(string symbol)
        {
            SkipSpace();
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) == 0)
            {
                pos += symbol.Length;
                return true;
            }
            return false;
        }

        void Expect(string symbol)
        {
            if (!TrySymbol(symbol))
                throw Error("Expected '" + symbol + "'");
        }

        CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            var operands = new List<CriteriaOperator> { left };
            while (TryWord("Or") || TrySymbol("||"))
                operands.Add(ParseAnd());
            return operands.Count == 1 ? left : new GroupOperator(GroupOperatorType.Or, operands.ToArray());
        }

        CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            var operands = new List<CriteriaOperator> { left };
            while (TryWord("And") || TrySymbol("&&"))
                operands.Add(ParseNot());
            return operands.Count == 1 ? left : new GroupOperator(GroupOperatorType.And, operands.ToArray());
        }

        CriteriaOperator ParseNot()
        {
            SkipSpace();
            if (TryWord("Not") || (pos + 1 < text.Length && text[pos] == '!' && text[pos + 1] != '=' && TrySymbol("!")))
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            return ParseComparison();
        }

        CriteriaOperator ParseComparison()
        {
            var left = ParseAdditive();
            if (TryWord("Is"))
            {
                bool not = TryWord("Not");
                if (!TryWord("Null"))
                    throw Error("Expected Null");
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            int save = pos;
            bool negated = TryWord("Not");
            if (TryWord("In"))
            {
                Expect("(");
                var items = new List<CriteriaOperator>();
                if (!TrySymbol(")"))
                {
                    do items.Add(ParseAdditive()); while (TrySymbol(","));
                    Expect(")");
                }
                CriteriaOperator inOp = new InOperator(left, items);
                return negated ? new UnaryOperator(UnaryOperatorType.Not, inOp) : inOp;
            }
            if (TryWord("Like"))
            {
                CriteriaOperator like = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like);
                return negated ? new UnaryOperator(UnaryOperatorType.Not, like) : like;
            }
            if (TryWord("Between"))
            {
                Expect("(");
                var begin = ParseAdditive();
                Expect(",");
                var end = ParseAdditive();
                Expect(")");
                CriteriaOperator between = new BetweenOperator(left, begin, end);
                return negated ? new UnaryOperator(UnaryOperatorType.Not, between) : between;
            }
            if (negated)
                pos = save;
            BinaryOperatorType type;
            if (TrySymbol("==") || TrySymbol("=")) type = BinaryOperatorType.Equal;
            else if (TrySymbol("<>") || TrySymbol("!=")) type = BinaryOperatorType.NotEqual;
            else if (TrySymbol("<=")) type = BinaryOperatorType.LessOrEqual;
            else if (TrySymbol(">=")) type = BinaryOperatorType.GreaterOrEqual;
            else if (TrySymbol("<")) type = BinaryOperatorType.Less;
            else if (TrySymbol(">")) type = BinaryOperatorType.Greater;
            else return left;
            return new BinaryOperator(left, ParseAdditive(), type);
        }

        CriteriaOperator ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (true)
            {
                if (TrySymbol("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
                else if (TrySymbol("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
                else return left;
            }
        }

        CriteriaOperator ParseMultiplicative()
        {
            var left = ParseUnary();
            while (true)
            {
                if (TrySymbol("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
                else if (TrySymbol("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
                else if (TrySymbol("%")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Modulo);
                else return left;
            }
        }

        CriteriaOperator ParseUnary()
        {
            if (TrySymbol("-"))
                return new UnaryOperator(UnaryOperatorType.Minus, ParseUnary());
            if (TrySymbol("+"))
                return ParseUnary();
            return ParsePrimary();
        }

        CriteriaOperator ParsePrimary()
        {
            SkipSpace();
            if (pos >= text.Length)
                throw Error("Unexpected end");
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (c == '?')
            {
                pos++;
                if (parameterIndex >= parameters.Length)
                    throw Error("Too few parameters");
                object value = parameters[parameterIndex++];
                return value as CriteriaOperator ?? new OperandValue(value);
            }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                pos++;
                while (true)
                {
                    if (pos >= text.Length) throw Error("Unterminated string");
                    if (text[pos] == '\'')
                    {
                        if (pos + 1 < text.Length && text[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; }
                        pos++;
                        break;
                    }
                    sb.Append(text[pos++]);
                }
                return new OperandValue(sb.ToString());
            }
            if (c == '#')
            {
                int end = text.IndexOf('#', pos + 1);
                if (end < 0) throw Error("Unterminated date");
                var date = DateTime.Parse(text.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture);
                pos = end + 1;
                return new OperandValue(date);
            }
            // This parser has no aggregate syntax: after the closing ] it reads only .Name parts.
            // Text such as [Orders][[Qty] > 1].Count(), which XPO accepts, ends in a parser error
            // here.
            if (c == '[')
            {
                int end = text.IndexOf(']', pos + 1);
                if (end < 0) throw Error("Unterminated property name");
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                while (pos < text.Length && text[pos] == '.')
                {
                    pos++;
                    name += "." + ReadIdentifier();
                }
                return new OperandProperty(name);
            }
            if (char.IsDigit(c) || c == '.')
            {
                int start = pos;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.' || text[pos] == 'e' || text[pos] == 'E'))
                    pos++;
                string number = text.Substring(start, pos - start);
                char suffix = pos < text.Length ? char.ToLowerInvariant(text[pos]) : '\0';
                if (suffix == 'm') { pos++; return new OperandValue(decimal.Parse(number, CultureInfo.InvariantCulture)); }
                if (suffix == 'f') { pos++; return new OperandValue(float.Parse(number, CultureInfo.InvariantCulture)); }
                if (suffix == 'l') { pos++; return new OperandValue(long.Parse(number, CultureInfo.InvariantCulture)); }
                if (number.IndexOfAny(new[] { '.', 'e', 'E' }) >= 0)
                    return new OperandValue(double.Parse(number, CultureInfo.InvariantCulture));
                if (int.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
                    return new OperandValue(i);
                return new OperandValue(long.Parse(number, CultureInfo.InvariantCulture));
            }
            if (char.IsLetter(c) || c == '_' || c == '^')
            {
                string identifier = ReadIdentifier();
                if (string.Equals(identifier, "True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (string.Equals(identifier, "False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (string.Equals(identifier, "Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                if (TrySymbol("("))
                {
                    var args = new List<CriteriaOperator>();
                    if (!TrySymbol(")"))
                    {
                        do args.Add(ParseOr()); while (TrySymbol(","));
                        Expect(")");
                    }
                    // A name missing from this shorter enum, such as Substring, becomes a Custom
                    // call. That call throws Unknown function when evaluated unless a custom
                    // function of that name has been registered, whereas XPO evaluates these
                    // built-in functions itself.
                    if (Enum.TryParse(identifier, true, out FunctionOperatorType known) && known != FunctionOperatorType.Custom)
                        return new FunctionOperator(known, args.ToArray());
                    return new FunctionOperator(identifier, args.ToArray());
                }
                while (pos < text.Length && text[pos] == '.')
                {
                    pos++;
                    identifier += "." + ReadIdentifier();
                }
                return new OperandProperty(identifier);
            }
            throw Error("Unexpected character '" + c + "'");
        }

        string ReadIdentifier()
        {
            SkipSpace();
            int start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '^'))
                pos++;
            if (start == pos)
                throw Error("Expected a name");
            return text.Substring(start, pos - start);
        }
    }

    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message) : base(message) { }
    }
}
