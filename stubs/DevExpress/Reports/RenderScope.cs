// Plain stand-in for DevExpress DevExpress.XtraReports.UI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    // The row a band prints for, the rows of its group (Start to End) and the data member path of
    // the list being printed; Parent is the master row's scope inside a detail report band.
    internal class RenderScope
    {
        public static readonly IComparer<object> Comparer = new ValueComparer();

        public RenderScope(RenderScope parent, string prefix, IList rows, int index, int start, int end)
        {
            Parent = parent;
            Prefix = prefix;
            Rows = rows;
            Index = index;
            Start = start;
            End = end;
        }

        public RenderScope Parent { get; }
        public string Prefix { get; }
        public IList Rows { get; }
        public int Index { get; }
        public int Start { get; }
        public int End { get; }

        public object Row
        {
            get { return Index >= 0 && Index < Rows.Count ? Rows[Index] : null; }
        }

        public object Value(string dataMember)
        {
            RenderScope scope = Owner(dataMember);
            return Eval(scope.Row, Strip(scope.Prefix, dataMember));
        }

        // Sums the member over the group's rows, or over all rows so far for a report total.
        public object Sum(string dataMember, bool wholeReport)
        {
            RenderScope scope = Owner(dataMember);
            string member = Strip(scope.Prefix, dataMember);
            double total = 0;
            TimeSpan time = TimeSpan.Zero;
            bool isTime = false;
            for (int i = wholeReport ? 0 : scope.Start; i < scope.End && i < scope.Rows.Count; i++)
            {
                object value = Eval(scope.Rows[i], member);
                if (value is TimeSpan)
                {
                    time += (TimeSpan)value;
                    isTime = true;
                }
                else if (value != null && !(value is DBNull))
                {
                    double number;
                    if (double.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                    {
                        total += number;
                    }
                }
            }
            return isTime ? (object)time : total;
        }

        private RenderScope Owner(string dataMember)
        {
            RenderScope scope = this;
            while (scope.Parent != null && !dataMember.StartsWith(scope.Prefix + ".", StringComparison.Ordinal))
            {
                scope = scope.Parent;
            }
            return scope;
        }

        public static string Strip(string prefix, string dataMember)
        {
            return prefix.Length > 0 && dataMember.StartsWith(prefix + ".", StringComparison.Ordinal) ? dataMember.Substring(prefix.Length + 1) : dataMember;
        }

        // Follows a dotted property path; a list met on the way stands for its first item.
        public static object Eval(object row, string path)
        {
            object current = row;
            foreach (string part in path.Split('.'))
            {
                if (current == null || current is DBNull)
                {
                    return null;
                }
                PropertyDescriptor property = TypeDescriptor.GetProperties(current).Find(part, true);
                if (property == null && current is IList list)
                {
                    current = list.Count > 0 ? list[0] : null;
                    property = current == null ? null : TypeDescriptor.GetProperties(current).Find(part, true);
                }
                if (property == null)
                {
                    return null;
                }
                current = property.GetValue(current);
            }
            return current;
        }

        public static IList ListOf(object source)
        {
            if (source is IListSource listSource)
            {
                return listSource.GetList();
            }
            if (source is IList list)
            {
                return list;
            }
            if (source is IEnumerable items && !(source is string))
            {
                return items.Cast<object>().ToList();
            }
            return new object[0];
        }

        public static string ToText(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private class ValueComparer : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                if (x == null || y == null)
                {
                    return (x == null ? 0 : 1) - (y == null ? 0 : 1);
                }
                if (x.GetType() == y.GetType() && x is IComparable comparable)
                {
                    return comparable.CompareTo(y);
                }
                return string.Compare(ToText(x), ToText(y), StringComparison.CurrentCulture);
            }
        }
    }

    // A piece of printed text at its place within a band.
    internal class PrintedText
    {
        public const string PageNumber = "\u0001";
        public const string PageCount = "\u0002";

        public PrintedText(int x, int y, string text)
        {
            X = x;
            Y = y;
            Text = text;
        }

        public int X { get; }
        public int Y { get; }
        public string Text { get; }

        // Texts at the same height share a line, left to right.
        public static void AddLines(List<PrintedText> items, List<string> lines)
        {
            // This stub flattens a report into plain text lines, unlike DevExpress, which lays out
            // positioned bricks on pages: texts are grouped by Y, joined left to right with three
            // spaces, split at line breaks, and lines that are only whitespace are dropped.
            foreach (IGrouping<int, PrintedText> row in items.GroupBy(t => t.Y).OrderBy(g => g.Key))
            {
                string line = string.Join("   ", row.OrderBy(t => t.X).Select(t => t.Text));
                foreach (string part in line.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
                {
                    if (part.Trim().Length > 0)
                    {
                        lines.Add(part.TrimEnd());
                    }
                }
            }
        }
    }
}
