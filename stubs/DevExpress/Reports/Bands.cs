// Plain stand-in for DevExpress DevExpress.XtraReports.UI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Prints a report as plain text lines instead of laid-out pages. XtraReportBase.RenderRows
    /// drives the pass. It sorts rows by every group header's fields, builds a key per row and
    /// level, and prints bands through RenderBand, which first stores the scope in CurrentScope.
    /// Detail report bands recurse into RenderRows over the child list their DataMember names.
    /// </summary>
    public enum GroupUnion
    {
        None,
        WithFirstDetail
    }

    public enum PageBreak
    {
        None,
        AfterBand
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; }
        public XRColumnSortOrder SortOrder { get; }
    }

    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }

        // Prints the band's controls as text lines; a page break after the band prints as a form feed.
        internal void Render(RenderScope scope, List<string> lines)
        {
            if (!Visible || !Prepare(scope))
            {
                return;
            }
            List<PrintedText> items = new List<PrintedText>();
            foreach (XRControl control in Controls)
            {
                if (control.Visible)
                {
                    control.Collect(0, 0, items);
                }
            }
            PrintedText.AddLines(items, lines);
            if (PageBreak == PageBreak.AfterBand)
            {
                lines.Add("\f");
            }
        }
    }

    public class DetailBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
        public int Level { get; set; }
        /// <summary>
        /// RepeatEveryPage and GroupUnion are only stored and RenderRows never reads them, whereas
        /// in XtraReports they repeat the header on each page and keep the header with its first
        /// detail row.
        /// </summary>
        public bool RepeatEveryPage { get; set; }
        public GroupUnion GroupUnion { get; set; }
    }

    // A group footer closes the group of the level-0 header, the one nearest the detail band.
    public class GroupFooterBand : Band
    {
    }

    public class XtraReportBase : Band
    {
        public List<Band> Bands { get; } = new List<Band>();

        internal RenderScope CurrentScope { get; private set; }

        // Prints the report header, then per row the group headers whose value changed, the detail
        // band and the detail report bands over the row's child list, closing groups with their
        // footers, then the report footer. Page footers go to pageFooter, printed once per page.
        internal void RenderRows(IList source, RenderScope parent, string prefix, List<string> lines, List<string> pageFooter)
        {
            List<GroupHeaderBand> headers = Bands.OfType<GroupHeaderBand>().OrderByDescending(h => h.Level).ToList();
            List<GroupFooterBand> footers = Bands.OfType<GroupFooterBand>().ToList();
            int footerIndex = headers.FindIndex(h => h.Level == 0);
            List<object> rows = SortRows(source.Cast<object>().ToList(), headers, prefix);
            List<string[]> keys = rows.Select(r => headers.Select(h => GroupKey(h, r, prefix)).ToArray()).ToList();
            int[] starts = new int[headers.Count];
            int last = rows.Count - 1;

            RenderAll<ReportHeaderBand>(new RenderScope(parent, prefix, rows, 0, 0, rows.Count), lines);
            for (int i = 0; i < rows.Count; i++)
            {
                int firstBreak = 0;
                if (i > 0)
                {
                    while (firstBreak < headers.Count && keys[i][firstBreak] == keys[i - 1][firstBreak])
                    {
                        firstBreak++;
                    }
                    CloseGroups(footers, footerIndex, firstBreak, headers.Count, new RenderScope(parent, prefix, rows, i - 1, 0, i), starts, lines);
                }
                for (int j = firstBreak; j < headers.Count; j++)
                {
                    int end = i + 1;
                    while (end < rows.Count && SameGroup(keys[i], keys[end], j))
                    {
                        end++;
                    }
                    starts[j] = i;
                    RenderBand(headers[j], new RenderScope(parent, prefix, rows, i, i, end), lines);
                }
                RenderScope rowScope = new RenderScope(parent, prefix, rows, i, i, i + 1);
                RenderAll<DetailBand>(rowScope, lines);
                foreach (DetailReportBand child in Bands.OfType<DetailReportBand>())
                {
                    string member = RenderScope.Strip(prefix, child.DataMember ?? "");
                    // A member the row doesn't have leaves the band unbound: it prints once, for the master's row.
                    IList childRows = TypeDescriptor.GetProperties(rows[i]).Find(member.Split('.')[0], true) == null ? new[] { rows[i] } : RenderScope.ListOf(RenderScope.Eval(rows[i], member));
                    child.RenderRows(childRows, rowScope, prefix.Length == 0 ? member : prefix + "." + member, lines, pageFooter);
                }
            }
            if (rows.Count > 0)
            {
                CloseGroups(footers, footerIndex, 0, headers.Count, new RenderScope(parent, prefix, rows, last, 0, rows.Count), starts, lines);
            }
            RenderScope endScope = new RenderScope(parent, prefix, rows, last, 0, rows.Count);
            // With no level-0 header, every group footer prints once after all rows, whereas
            // XtraReports pairs each group footer with the header of its own Level.
            if (footerIndex < 0)
            {
                footers.ForEach(f => RenderBand(f, endScope, lines));
            }
            RenderAll<ReportFooterBand>(endScope, lines);
            RenderAll<PageFooterBand>(endScope, pageFooter);
        }

        private void CloseGroups(List<GroupFooterBand> footers, int footerIndex, int firstBreak, int count, RenderScope scope, int[] starts, List<string> lines)
        {
            for (int j = count - 1; j >= firstBreak; j--)
            {
                if (j == footerIndex)
                {
                    RenderScope groupScope = new RenderScope(scope.Parent, scope.Prefix, scope.Rows, scope.Index, starts[j], scope.End);
                    footers.ForEach(f => RenderBand(f, groupScope, lines));
                }
            }
        }

        private static bool SameGroup(string[] a, string[] b, int level)
        {
            for (int k = 0; k <= level; k++)
            {
                if (a[k] != b[k])
                {
                    return false;
                }
            }
            return true;
        }

        private void RenderAll<T>(RenderScope scope, List<string> lines) where T : Band
        {
            foreach (T band in Bands.OfType<T>())
            {
                RenderBand(band, scope, lines);
            }
        }

        private void RenderBand(Band band, RenderScope scope, List<string> lines)
        {
            CurrentScope = scope;
            band.Render(scope, lines);
        }

        private static string GroupKey(GroupHeaderBand header, object row, string prefix)
        {
            return string.Join("\u001f", header.GroupFields.Select(f => RenderScope.ToText(RenderScope.Eval(row, RenderScope.Strip(prefix, f.FieldName)))));
        }

        private static List<object> SortRows(List<object> rows, List<GroupHeaderBand> headers, string prefix)
        {
            IOrderedEnumerable<object> ordered = null;
            foreach (GroupField field in headers.SelectMany(h => h.GroupFields))
            {
                string member = RenderScope.Strip(prefix, field.FieldName);
                Func<object, object> key = r => RenderScope.Eval(r, member);
                bool descending = field.SortOrder == XRColumnSortOrder.Descending;
                if (ordered == null)
                {
                    ordered = descending ? rows.OrderByDescending(key, RenderScope.Comparer) : rows.OrderBy(key, RenderScope.Comparer);
                }
                else
                {
                    ordered = descending ? ordered.ThenByDescending(key, RenderScope.Comparer) : ordered.ThenBy(key, RenderScope.Comparer);
                }
            }
            return ordered == null ? rows : ordered.ToList();
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public string DataMember { get; set; } = "";
    }
}
