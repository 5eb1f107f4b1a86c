// Stand-in for DevExpress criteria, written from this program's calls: parses the criteria language the
// program writes (=, <>, like, AND/OR, Contains(), [dotted.paths], ? parameters) and tests objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public abstract object Evaluate(object target);

        public bool Fit(object target) => Evaluate(target) is bool b && b;

        public static CriteriaOperator Parse(string criteria, params object[] parameters) =>
            new Parser(criteria, parameters).ParseAll();

        internal static object Member(object target, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (target == null) return null;
                var p = target.GetType().GetProperty(name) ?? throw new ArgumentException("Unknown property in criteria: " + path);
                target = p.GetValue(target);
            }
            return target;
        }

        static object Normalize(object v)
        {
            if (v is Xpo.XPBaseObject o) v = o.KeyValue;
            if (v is Enum) return Convert.ToDecimal(v);
            if (v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool) && !(v is char)) return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            return v;
        }

        internal static int? Compare(object a, object b)
        {
            a = Normalize(a); b = Normalize(b);
            if (a == null || b == null) return a == null && b == null ? 0 : (int?)null;
            if (a is Guid && b is string sb) b = Guid.Parse(sb);
            if (b is Guid && a is string sa) a = Guid.Parse(sa);
            if (a is decimal && b is string) a = Convert.ToString(a, CultureInfo.InvariantCulture);
            if (b is decimal && a is string) b = Convert.ToString(b, CultureInfo.InvariantCulture);
            return a is IComparable c && a.GetType() == b.GetType() ? c.CompareTo(b) : (a.Equals(b) ? 0 : (int?)null);
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; }
        public override object Evaluate(object target) => Value;
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; }
        public override object Evaluate(object target) => Member(target, PropertyName);
    }

    public class BinaryOperator : CriteriaOperator
    {
        readonly CriteriaOperator left, right;
        readonly string op;

        /// <summary>[propertyName] = value</summary>
        public BinaryOperator(string propertyName, object value) : this(new OperandProperty(propertyName), new OperandValue(value), "=") { }

        internal BinaryOperator(CriteriaOperator left, CriteriaOperator right, string op)
        {
            this.left = left; this.right = right; this.op = op.ToLowerInvariant();
        }

        public override object Evaluate(object target)
        {
            object a = left.Evaluate(target), b = right.Evaluate(target);
            switch (op)
            {
                case "and": return a is true && b is true;
                case "or": return a is true || b is true;
                case "like":
                    var pattern = "^" + Regex.Escape(Convert.ToString(b)).Replace("%", ".*").Replace("_", ".") + "$";
                    return a != null && Regex.IsMatch(Convert.ToString(a), pattern, RegexOptions.IgnoreCase);
            }
            return op == "=" ? Compare(a, b) == 0 : Compare(a, b) != 0;
        }
    }

    /// <summary>Contains(text, part): the text holds the part.</summary>
    public class FunctionOperator : CriteriaOperator
    {
        readonly string name;
        readonly CriteriaOperator[] args;
        internal FunctionOperator(string name, CriteriaOperator[] args) { this.name = name; this.args = args; }

        public override object Evaluate(object target)
        {
            // Only Contains is evaluated here and any other function name throws, while DevExpress
            // evaluates StartsWith, EndsWith, Len and many more.
            if (!name.Equals("contains", StringComparison.OrdinalIgnoreCase)) throw new NotSupportedException("Criteria function " + name);
            var v = args.Select(a => Convert.ToString(a.Evaluate(target), CultureInfo.InvariantCulture)).ToArray();
            return v[0] != null && v[0].Contains(v[1] ?? "");
        }
    }

    class Parser
    {
        readonly List<string> tokens;
        readonly object[] parameters;
        int pos, param;

        public Parser(string text, object[] parameters)
        {
            this.parameters = parameters ?? new object[0];
            // Only brackets, quoted strings, <>, = ( ) , ? and words become tokens, and any other
            // character is skipped, so [A] >= 1 reads as [A] = 1 and a quote cannot be doubled
            // inside a string; DevExpress parses <, >, <=, >=, Not, In, Between and doubled
            // quotes.
            tokens = Regex.Matches(text, @"\s*(\[[^\]]*\]|'[^']*'|<>|[=(),?]|[\w.-]+)")
                .Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        string Peek => pos < tokens.Count ? tokens[pos] : null;
        bool Accept(string t) { if (string.Equals(Peek, t, StringComparison.OrdinalIgnoreCase)) { pos++; return true; } return false; }

        public CriteriaOperator ParseAll()
        {
            var c = Or();
            if (Peek != null) throw new FormatException("Unexpected '" + Peek + "' in criteria");
            return c;
        }

        CriteriaOperator Or() { var c = And(); while (Accept("or")) c = new BinaryOperator(c, And(), "or"); return c; }
        CriteriaOperator And() { var c = Comparison(); while (Accept("and")) c = new BinaryOperator(c, Comparison(), "and"); return c; }

        CriteriaOperator Comparison()
        {
            var left = Operand();
            foreach (var op in new[] { "=", "<>", "like" })
                if (Accept(op)) return new BinaryOperator(left, Operand(), op);
            return left;
        }

        CriteriaOperator Operand()
        {
            var t = Peek ?? throw new FormatException("Criteria ends too early");
            pos++;
            if (t == "(") { var c = Or(); Accept(")"); return c; }
            if (t == "?") return new OperandValue(parameters[param++]);
            if (t.StartsWith("[")) return new OperandProperty(t.Substring(1, t.Length - 2));
            if (t.StartsWith("'")) return new OperandValue(t.Substring(1, t.Length - 2));
            if (t.Equals("true", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
            if (t.Equals("false", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
            // Only whole numbers, with an optional L suffix, become numbers here; 1.5 is read as a
            // property path and fails when evaluated, whereas DevExpress parses it as a number.
            if (Regex.IsMatch(t, @"^-?\d+L?$"))
                return new OperandValue(decimal.Parse(t.TrimEnd('L'), CultureInfo.InvariantCulture));
            if (Accept("("))
            {
                var args = new List<CriteriaOperator>();
                if (!Accept(")")) { do args.Add(Or()); while (Accept(",")); Accept(")"); }
                return new FunctionOperator(t, args.ToArray());
            }
            return new OperandProperty(t);
        }
    }
}
