// Plain stand-in for DevExpress DevExpress.XtraGrid.Views.Base filter strings, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraGrid.Views.Base
{
    // Parses the simple filter strings the program writes, such as
    // ([Archived] = false) AND (([FlightState] = 3) OR ([Name] In ('a', 'b'))), into a predicate.
    internal class FilterCriteria
    {
        enum Kind { Field, Value, Compare, And, Or, Not, In, Like, IsNull }

        class Node
        {
            public Kind Kind;
            public string Text;
            public object Value;
            public List<Node> Items = new List<Node>();
        }

        readonly List<string> tokens = new List<string>();
        int position;
        readonly Node root;

        FilterCriteria(string text)
        {
            Tokenize(text);
            root = ParseOr();
            if (position < tokens.Count) throw new FormatException("Unexpected '" + tokens[position] + "' in filter: " + text);
        }

        public static Func<Func<string, object>, bool> Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            FilterCriteria criteria = new FilterCriteria(text);
            return getValue => IsTrue(criteria.Evaluate(criteria.root, getValue));
        }

        /// <summary>
        /// Any character outside the handled set, such as the '?' parameter placeholder that the
        /// DevExpress criteria language accepts, leaves i at start, so this stub throws a
        /// FormatException instead of reading it.
        /// </summary>
        void Tokenize(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                int start = i;
                if (c == '[') i = text.IndexOf(']', i) + 1;
                else if (c == '#') i = text.IndexOf('#', i + 1) + 1;
                else if (c == '\'')
                {
                    i++;
                    while (i < text.Length && !(text[i] == '\'' && (i + 1 >= text.Length || text[i + 1] != '\''))) i += text[i] == '\'' ? 2 : 1;
                    i++;
                }
                else if ("<>!=&|".IndexOf(c) >= 0)
                {
                    i++;
                    if (i < text.Length && "=>&|".IndexOf(text[i]) >= 0) i++;
                }
                else if (c == '(' || c == ')' || c == ',') i++;
                else while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.' || text[i] == '-')) i++;
                if (i <= start) throw new FormatException("Cannot read filter: " + text);
                tokens.Add(text.Substring(start, Math.Min(i, text.Length) - start));
            }
        }

        string Peek { get { return position < tokens.Count ? tokens[position] : ""; } }

        bool Accept(params string[] words)
        {
            foreach (string word in words)
                if (string.Equals(Peek, word, StringComparison.OrdinalIgnoreCase))
                {
                    position++;
                    return true;
                }
            return false;
        }

        void Expect(string word)
        {
            if (!Accept(word)) throw new FormatException("Expected '" + word + "' in filter.");
        }

        Node ParseOr()
        {
            Node left = ParseAnd();
            while (Accept("or", "||")) left = new Node { Kind = Kind.Or, Items = { left, ParseAnd() } };
            return left;
        }

        Node ParseAnd()
        {
            Node left = ParseNot();
            while (Accept("and", "&&")) left = new Node { Kind = Kind.And, Items = { left, ParseNot() } };
            return left;
        }

        Node ParseNot()
        {
            if (Accept("not", "!")) return new Node { Kind = Kind.Not, Items = { ParseNot() } };
            return ParseComparison();
        }

        Node ParseComparison()
        {
            Node left = ParseOperand();
            bool negate = Accept("not");
            Node result;
            if (Accept("in"))
            {
                result = new Node { Kind = Kind.In, Items = { left } };
                Expect("(");
                do result.Items.Add(ParseOperand()); while (Accept(","));
                Expect(")");
            }
            else if (Accept("like")) result = new Node { Kind = Kind.Like, Items = { left, ParseOperand() } };
            else if (Accept("is"))
            {
                negate = Accept("not");
                Expect("null");
                result = new Node { Kind = Kind.IsNull, Items = { left } };
            }
            else if (Accept("between"))
            {
                Expect("(");
                Node low = ParseOperand();
                Expect(",");
                Node high = ParseOperand();
                Expect(")");
                result = new Node { Kind = Kind.And, Items = { new Node { Kind = Kind.Compare, Text = ">=", Items = { left, low } }, new Node { Kind = Kind.Compare, Text = "<=", Items = { left, high } } } };
            }
            else
            {
                string op = Peek;
                if (op != "=" && op != "==" && op != "<>" && op != "!=" && op != "<" && op != "<=" && op != ">" && op != ">=") return left;
                position++;
                result = new Node { Kind = Kind.Compare, Text = op, Items = { left, ParseOperand() } };
            }
            return negate ? new Node { Kind = Kind.Not, Items = { result } } : result;
        }

        /// <summary>
        /// Function calls such as Contains([Name], 'x'), which the DevExpress criteria language
        /// supports, are not read in this stub: the bare word becomes a field node, ParseComparison
        /// stops at the "(" that follows, and the constructor then throws a FormatException for the
        /// unexpected token.
        /// </summary>
        Node ParseOperand()
        {
            string token = Peek;
            if (token == "") throw new FormatException("Filter ends too early.");
            position++;
            if (token == "(")
            {
                Node inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (token.StartsWith("[")) return new Node { Kind = Kind.Field, Text = token.Substring(1, token.Length - 2) };
            if (token.StartsWith("'")) return new Node { Kind = Kind.Value, Value = token.Substring(1, token.Length - 2).Replace("''", "'") };
            if (token.StartsWith("#")) return new Node { Kind = Kind.Value, Value = DateTime.Parse(token.Trim('#'), CultureInfo.CurrentCulture) };
            if (token.Equals("true", StringComparison.OrdinalIgnoreCase)) return new Node { Kind = Kind.Value, Value = true };
            if (token.Equals("false", StringComparison.OrdinalIgnoreCase)) return new Node { Kind = Kind.Value, Value = false };
            if (token.Equals("null", StringComparison.OrdinalIgnoreCase)) return new Node { Kind = Kind.Value, Value = null };
            decimal number;
            if (decimal.TryParse(token, NumberStyles.Number, CultureInfo.InvariantCulture, out number)) return new Node { Kind = Kind.Value, Value = number };
            return new Node { Kind = Kind.Field, Text = token };
        }

        object Evaluate(Node node, Func<string, object> getValue)
        {
            switch (node.Kind)
            {
                case Kind.Field: return getValue(node.Text);
                case Kind.Value: return node.Value;
                case Kind.And: return IsTrue(Evaluate(node.Items[0], getValue)) && IsTrue(Evaluate(node.Items[1], getValue));
                case Kind.Or: return IsTrue(Evaluate(node.Items[0], getValue)) || IsTrue(Evaluate(node.Items[1], getValue));
                case Kind.Not: return !IsTrue(Evaluate(node.Items[0], getValue));
                case Kind.IsNull:
                    object value = Evaluate(node.Items[0], getValue);
                    return value == null || value is DBNull;
                case Kind.In:
                    object left = Evaluate(node.Items[0], getValue);
                    for (int i = 1; i < node.Items.Count; i++)
                        if (Compare(left, Evaluate(node.Items[i], getValue)) == 0) return true;
                    return false;
                case Kind.Like:
                    return Like(Convert.ToString(Evaluate(node.Items[0], getValue)), Convert.ToString(Evaluate(node.Items[1], getValue)));
                default:
                    int? result = Compare(Evaluate(node.Items[0], getValue), Evaluate(node.Items[1], getValue));
                    switch (node.Text)
                    {
                        case "=": case "==": return result == 0;
                        case "<>": case "!=": return result != 0;
                        case "<": return result < 0;
                        case "<=": return result <= 0;
                        case ">": return result > 0;
                        default: return result >= 0;
                    }
            }
        }

        static bool IsTrue(object value)
        {
            return value is bool && (bool)value;
        }

        static bool Like(string text, string pattern)
        {
            StringBuilder regex = new StringBuilder("^");
            foreach (char c in pattern) regex.Append(c == '%' ? ".*" : c == '_' ? "." : System.Text.RegularExpressions.Regex.Escape(c.ToString()));
            return System.Text.RegularExpressions.Regex.IsMatch(text ?? "", regex.Append("$").ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        // Compares a row value with a literal: numbers as numbers, enums by number unless compared
        // with text, dates and booleans by value, everything else as text. Null matches only null.
        internal static int? Compare(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null ? 0 : (int?)null;
            if (a is Enum) a = b is string ? a.ToString() : (object)Convert.ToInt64(a);
            if (b is Enum) b = a is string ? b.ToString() : (object)Convert.ToInt64(b);
            try
            {
                if (a is string || b is string)
                {
                    if (a is DateTime || b is DateTime) return Convert.ToDateTime(a).CompareTo(Convert.ToDateTime(b));
                    return string.CompareOrdinal(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture));
                }
                if (a is bool || b is bool) return Convert.ToBoolean(a).CompareTo(Convert.ToBoolean(b));
                if (a is DateTime || b is DateTime) return Convert.ToDateTime(a).CompareTo(Convert.ToDateTime(b));
                if (a is IConvertible && b is IConvertible && !(a is char) && !(b is char)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            }
            catch (FormatException)
            {
            }
            catch (InvalidCastException)
            {
            }
            catch (OverflowException)
            {
            }
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }
    }
}
