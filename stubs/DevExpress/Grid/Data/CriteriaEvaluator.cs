// Stand-in for DevExpress written for this project (not the vendor's code): reads and evaluates the filter and expression strings the code gives a view
// ("code LIKE '%a%' OR name = 'b'", "Contains([name],'x')", "branchOrg in ('A','B')", "IsNullOrEmpty([x])", "ToInt([a]) / 60 + '分'").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Parse splits the text into tokens and builds a tree by recursive descent. Precedence runs
    /// from lowest to highest: or, and, not, comparisons, addition, multiplication, unary sign,
    /// then literals, fields, calls and parentheses. Evaluate and Fit walk that tree with a
    /// callback that returns a field's value for the current row, so one parsed instance can test
    /// every row. Comparisons treat both sides as numbers when either side is a number and both can
    /// be read as one, so a number field equals the text '1'. Ordering against null is always
    /// false.
    /// </summary>
    internal sealed class CriteriaEvaluator
    {
        private abstract class Node { public abstract object Eval(Func<string, object> field); }

        private sealed class Const : Node
        {
            public object V;
            public override object Eval(Func<string, object> field) { return V; }
        }

        private sealed class Field : Node
        {
            public string Name;
            public override object Eval(Func<string, object> field) { var v = field(Name); return v is DBNull ? null : v; }
        }

        private sealed class Op : Node
        {
            public string Name;
            public Node[] Args;
            public override object Eval(Func<string, object> f) { return Apply(Name, Args, f); }
        }

        private readonly List<string> tokens = new List<string>();
        private int pos;
        private readonly Node root;

        private CriteriaEvaluator(string text)
        {
            Tokenize(text);
            root = tokens.Count == 0 ? null : ParseOr();
            if (pos < tokens.Count) throw new FormatException("Unexpected '" + tokens[pos] + "' in criteria: " + text);
        }

        /// <summary>Reads a criteria string; empty text gives null (no filter).</summary>
        public static CriteriaEvaluator Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return new CriteriaEvaluator(text);
        }

        public object Evaluate(Func<string, object> field) { return root == null ? null : root.Eval(field); }

        /// <summary>Whether a row passes; a row whose values the expression can't compute (e.g. text in arithmetic) does not.</summary>
        public bool Fit(Func<string, object> field)
        {
            if (root == null) return true;
            try { return ToBool(root.Eval(field)); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is DivideByZeroException) { return false; }
        }

        private void Tokenize(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                int start = i;
                if (c == '\'')
                {
                    var sb = new StringBuilder("'");
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    tokens.Add(sb.ToString());
                    continue;
                }
                if (c == '[') { int e = s.IndexOf(']', i); if (e < 0) e = s.Length - 1; tokens.Add(s.Substring(i, e - i + 1)); i = e + 1; continue; }
                if (c == '#') { int e = s.IndexOf('#', i + 1); if (e < 0) e = s.Length - 1; tokens.Add(s.Substring(i, e - i + 1)); i = e + 1; continue; }
                if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && "mMlLdDfF".IndexOf(s[i]) >= 0) i++;
                    tokens.Add(s.Substring(start, i - start));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c > 127)
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.' || s[i] > 127)) i++;
                    tokens.Add(s.Substring(start, i - start));
                    continue;
                }
                if (i + 1 < s.Length && (s.Substring(i, 2) == "<=" || s.Substring(i, 2) == ">=" || s.Substring(i, 2) == "<>" || s.Substring(i, 2) == "!=" || s.Substring(i, 2) == "==" || s.Substring(i, 2) == "&&" || s.Substring(i, 2) == "||"))
                {
                    tokens.Add(s.Substring(i, 2)); i += 2; continue;
                }
                tokens.Add(c.ToString());
                i++;
            }
        }

        private string Peek { get { return pos < tokens.Count ? tokens[pos] : null; } }
        private bool IsWord(string w) { return Peek != null && string.Equals(Peek, w, StringComparison.OrdinalIgnoreCase); }
        private bool Accept(string w) { if (IsWord(w)) { pos++; return true; } return false; }
        private void Expect(string w) { if (!Accept(w)) throw new FormatException("Expected '" + w + "' in criteria"); }

        private static Node Mk(string name, params Node[] args) { return new Op { Name = name, Args = args }; }

        private Node ParseOr()
        {
            var n = ParseAnd();
            while (Accept("or") || Accept("||")) n = Mk("or", n, ParseAnd());
            return n;
        }

        private Node ParseAnd()
        {
            var n = ParseNot();
            while (Accept("and") || Accept("&&")) n = Mk("and", n, ParseNot());
            return n;
        }

        private Node ParseNot()
        {
            if (Accept("not") || Accept("!")) return Mk("not", ParseNot());
            return ParseCompare();
        }

        private Node ParseCompare()
        {
            var left = ParseAdd();
            string p = Peek == null ? null : Peek.ToLowerInvariant();
            switch (p)
            {
                case "=": case "==": case "<>": case "!=": case "<": case ">": case "<=": case ">=":
                    pos++;
                    return Mk(p == "==" ? "=" : p == "!=" ? "<>" : p, left, ParseAdd());
                case "like":
                    pos++;
                    return Mk("like", left, ParseAdd());
                case "is":
                    pos++;
                    bool neg = Accept("not");
                    Expect("null");
                    var isNull = Mk("isnull", left);
                    return neg ? Mk("not", isNull) : isNull;
                case "in":
                    pos++;
                    return ParseIn(left);
                case "between":
                    pos++;
                    Expect("(");
                    var lo = ParseAdd(); Expect(",");
                    var hi = ParseAdd(); Expect(")");
                    return Mk("between", left, lo, hi);
                case "not":
                    if (pos + 1 < tokens.Count && string.Equals(tokens[pos + 1], "like", StringComparison.OrdinalIgnoreCase)) { pos += 2; return Mk("not", Mk("like", left, ParseAdd())); }
                    if (pos + 1 < tokens.Count && string.Equals(tokens[pos + 1], "in", StringComparison.OrdinalIgnoreCase)) { pos += 2; return Mk("not", ParseIn(left)); }
                    break;
            }
            return left;
        }

        private Node ParseIn(Node left)
        {
            Expect("(");
            var args = new List<Node> { left };
            if (!IsWord(")"))
                do { args.Add(ParseAdd()); } while (Accept(","));
            Expect(")");
            return Mk("in", args.ToArray());
        }

        private Node ParseAdd()
        {
            var n = ParseMul();
            while (IsWord("+") || IsWord("-")) { string o = tokens[pos++]; n = Mk(o, n, ParseMul()); }
            return n;
        }

        private Node ParseMul()
        {
            var n = ParseUnary();
            while (IsWord("*") || IsWord("/") || IsWord("%")) { string o = tokens[pos++]; n = Mk(o, n, ParseUnary()); }
            return n;
        }

        private Node ParseUnary()
        {
            if (Accept("-")) return Mk("neg", ParseUnary());
            if (Accept("+")) return ParseUnary();
            return ParsePrimary();
        }

        private Node ParsePrimary()
        {
            string t = Peek;
            if (t == null) throw new FormatException("Unexpected end of criteria");
            pos++;
            if (t == "(") { var n = ParseOr(); Expect(")"); return n; }
            if (t.StartsWith("'")) return new Const { V = t.Substring(1) };
            if (t.StartsWith("[")) return new Field { Name = t.Trim('[', ']') };
            if (t.StartsWith("#")) return new Const { V = DateTime.Parse(t.Trim('#'), CultureInfo.InvariantCulture) };
            // Parse takes no parameter values, so every ? evaluates to null. DevExpress
            // CriteriaOperator.Parse instead fills each ? from the values passed with the text.
            if (t == "?") return new Const();
            if (char.IsDigit(t[0]) || t[0] == '.')
            {
                string num = t.TrimEnd('m', 'M', 'l', 'L', 'd', 'D', 'f', 'F');
                if (num.Contains(".")) return new Const { V = decimal.Parse(num, CultureInfo.InvariantCulture) };
                long l = long.Parse(num, CultureInfo.InvariantCulture);
                return new Const { V = l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l };
            }
            string lw = t.ToLowerInvariant();
            if (lw == "true" || lw == "false") return new Const { V = lw == "true" };
            if (lw == "null") return new Const();
            if (IsWord("("))
            {
                pos++;
                var args = new List<Node>();
                if (!IsWord(")"))
                    do { args.Add(ParseOr()); } while (Accept(","));
                Expect(")");
                return Mk("fn:" + lw, args.ToArray());
            }
            return new Field { Name = t };
        }

        private static object Apply(string name, Node[] a, Func<string, object> f)
        {
            switch (name)
            {
                case "or": return ToBool(a[0].Eval(f)) || ToBool(a[1].Eval(f));
                case "and": return ToBool(a[0].Eval(f)) && ToBool(a[1].Eval(f));
                case "not": return !ToBool(a[0].Eval(f));
                case "isnull": return a[0].Eval(f) == null;
            }
            var v = a.Select(x => x.Eval(f)).ToArray();
            switch (name)
            {
                case "=": return AreEqual(v[0], v[1]);
                case "<>": return !AreEqual(v[0], v[1]);
                case "<": return v[0] != null && v[1] != null && Compare(v[0], v[1]) < 0;
                case ">": return v[0] != null && v[1] != null && Compare(v[0], v[1]) > 0;
                case "<=": return v[0] != null && v[1] != null && Compare(v[0], v[1]) <= 0;
                case ">=": return v[0] != null && v[1] != null && Compare(v[0], v[1]) >= 0;
                case "between": return v[0] != null && Compare(v[0], v[1]) >= 0 && Compare(v[0], v[2]) <= 0;
                case "in": return v.Skip(1).Any(x => AreEqual(v[0], x));
                case "like":
                    if (v[0] == null || v[1] == null) return false;
                    string pattern = "^" + Regex.Escape(Convert.ToString(v[1])).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(Convert.ToString(v[0]), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                case "neg": return v[0] == null ? null : (object)(-Convert.ToDecimal(v[0]));
                case "+":
                    if (v[0] is string || v[1] is string) return Convert.ToString(v[0]) + Convert.ToString(v[1]);
                    return Arith(v[0], v[1], name);
                case "-": case "*": case "/": case "%": return Arith(v[0], v[1], name);
                case "fn:contains": return v[0] != null && Str(v[0]).IndexOf(Str(v[1]), StringComparison.OrdinalIgnoreCase) >= 0;
                case "fn:startswith": return v[0] != null && Str(v[0]).StartsWith(Str(v[1]), StringComparison.OrdinalIgnoreCase);
                case "fn:endswith": return v[0] != null && Str(v[0]).EndsWith(Str(v[1]), StringComparison.OrdinalIgnoreCase);
                case "fn:isnullorempty": return v[0] == null || Str(v[0]).Length == 0;
                case "fn:isnull": return v.Length == 1 ? v[0] == null : v[0] ?? v[1];
                case "fn:len": return v[0] == null ? null : (object)Str(v[0]).Length;
                case "fn:upper": return v[0] == null ? null : Str(v[0]).ToUpper();
                case "fn:lower": return v[0] == null ? null : Str(v[0]).ToLower();
                case "fn:trim": return v[0] == null ? null : Str(v[0]).Trim();
                case "fn:tostr": return v[0] == null ? null : Str(v[0]);
                case "fn:toint": return v[0] == null ? null : (object)Convert.ToInt32(Convert.ToDecimal(v[0], CultureInfo.InvariantCulture));
                case "fn:todecimal": return v[0] == null ? null : (object)Convert.ToDecimal(v[0], CultureInfo.InvariantCulture);
                case "fn:iif":
                    for (int i = 0; i + 1 < v.Length; i += 2) if (ToBool(v[i])) return v[i + 1];
                    return v.Length % 2 == 1 ? v[v.Length - 1] : null;
            }
            // Only the functions listed above are known. Any other, such as Concat, Substring or
            // Today, which DevExpress supports, throws FormatException when the row is evaluated,
            // and Fit turns that into a failed row.
            throw new FormatException("Unknown criteria function " + name.Replace("fn:", ""));
        }

        private static string Str(object o) { return Convert.ToString(o, CultureInfo.CurrentCulture); }

        private static object Arith(object x, object y, string op)
        {
            if (x == null || y == null) return null;
            bool integral = (x is int || x is long || x is short || x is byte) && (y is int || y is long || y is short || y is byte);
            decimal a = Convert.ToDecimal(x), b = Convert.ToDecimal(y);
            decimal r;
            switch (op)
            {
                case "-": r = a - b; break;
                case "*": r = a * b; break;
                case "/": r = integral ? decimal.Truncate(a / b) : a / b; break;
                case "%": r = a % b; break;
                default: r = a + b; break;
            }
            return integral ? (object)(long)r : r;
        }

        internal static bool ToBool(object o)
        {
            if (o == null || o is DBNull) return false;
            if (o is bool) return (bool)o;
            if (GridDataController.IsNumber(o)) return Convert.ToDecimal(o) != 0;
            bool b;
            return bool.TryParse(Convert.ToString(o), out b) && b;
        }

        private static bool AreEqual(object x, object y)
        {
            if (x is DBNull) x = null;
            if (y is DBNull) y = null;
            if (x == null || y == null) return x == null && y == null;
            return Compare(x, y) == 0;
        }

        /// <summary>Compares with the left value's type deciding how the right one is read (a number field against '1' compares as numbers).</summary>
        private static int Compare(object x, object y)
        {
            decimal dx, dy;
            if ((GridDataController.IsNumber(x) || GridDataController.IsNumber(y)) && TryNum(x, out dx) && TryNum(y, out dy)) return dx.CompareTo(dy);
            if (x is bool || y is bool) return ToBool(x).CompareTo(ToBool(y));
            if (x is DateTime || y is DateTime)
            {
                DateTime a, b;
                if (TryDate(x, out a) && TryDate(y, out b)) return a.CompareTo(b);
            }
            if (x is Enum || y is Enum) return string.Compare(Str(x), Str(y), StringComparison.OrdinalIgnoreCase);
            return string.Compare(Str(x), Str(y), StringComparison.Ordinal);
        }

        private static bool TryNum(object o, out decimal d)
        {
            if (GridDataController.IsNumber(o)) { d = Convert.ToDecimal(o); return true; }
            if (o is Enum) { d = Convert.ToInt64(o); return true; }
            return decimal.TryParse(Str(o), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        private static bool TryDate(object o, out DateTime d)
        {
            if (o is DateTime) { d = (DateTime)o; return true; }
            return DateTime.TryParse(Str(o), out d);
        }
    }
}
