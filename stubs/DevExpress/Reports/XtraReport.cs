// Plain stand-in for DevExpress DevExpress.XtraReports.UI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    // Prints its bands as plain text lines: a preview window, the printer, or a PDF document.
    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        private const float FontSize = 8f;
        private const float LineHeight = 10f;
        private const float CharWidth = FontSize * 0.6f;

        public object DataSource { get; set; }
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public List<XRControlStyle> StyleSheet { get; } = new List<XRControlStyle>();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public object GetCurrentColumnValue(string columnName)
        {
            return CurrentScope == null ? null : CurrentScope.Value(columnName);
        }

        public void ShowPreview()
        {
            // Unlike the DevExpress print preview, this stub opens a read-only text box holding
            // all lines as one page, with the page footer added once as page 1 of 1.
            List<string> pageFooter;
            List<string> lines = BuildLines(out pageFooter);
            lines.AddRange(pageFooter.Select(l => l.Replace(PrintedText.PageNumber, "1").Replace(PrintedText.PageCount, "1")));
            Form form = new Form();
            form.Text = "Preview - " + (string.IsNullOrEmpty(Name) ? GetType().Name : Name);
            form.Size = new Size(900, 700);
            TextBox text = new TextBox();
            text.Multiline = true;
            text.ReadOnly = true;
            text.WordWrap = false;
            text.ScrollBars = ScrollBars.Both;
            text.Dock = DockStyle.Fill;
            text.Font = new Font(FontFamily.GenericMonospace, 9f);
            text.Text = string.Join(Environment.NewLine, lines.Select(l => l == "\f" ? "" : l));
            form.Controls.Add(text);
            form.Show();
        }

        public void Print()
        {
            List<List<string>> pages = Paginate();
            int page = 0;
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, FontSize))
            {
                document.DocumentName = string.IsNullOrEmpty(Name) ? GetType().Name : Name;
                // Only orientation is passed to the printer, so PaperKind and the report Margins
                // are ignored here and the printer's default margins apply, while DevExpress
                // prints with the report's paper settings.
                document.DefaultPageSettings.Landscape = Landscape;
                document.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    foreach (string line in pages[page])
                    {
                        e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                        y += LineHeight;
                    }
                    page++;
                    e.HasMorePages = page < pages.Count;
                };
                document.Print();
            }
        }

        public void ExportToPdf(Stream stream)
        {
            SizeF size = PageSizeInPoints();
            // This stub writes monospaced text lines as the PDF, while DevExpress exports the
            // laid-out report with its fonts, borders and images.
            PdfWriter.Write(stream, size.Width, size.Height, Margins.Left * 0.72f, Margins.Top * 0.72f, FontSize, LineHeight, Paginate());
        }

        private SizeF PageSizeInPoints()
        {
            float width = PageWidth * 0.72f;
            float height = PageHeight * 0.72f;
            return Landscape && width < height ? new SizeF(height, width) : new SizeF(width, height);
        }

        private List<string> BuildLines(out List<string> pageFooter)
        {
            List<string> lines = new List<string>();
            pageFooter = new List<string>();
            IList rows = DataSource == null ? new object[] { null } : RenderScope.ListOf(DataSource);
            RenderRows(rows, null, "", lines, pageFooter);
            return lines;
        }

        // Splits the lines into pages that fit within the margins, each ending with the page footer.
        private List<List<string>> Paginate()
        {
            List<string> pageFooter;
            List<string> lines = BuildLines(out pageFooter);
            SizeF size = PageSizeInPoints();
            int perLine = Math.Max(20, (int)((size.Width - (Margins.Left + Margins.Right) * 0.72f) / CharWidth));
            int perPage = Math.Max(5, (int)((size.Height - (Margins.Top + Margins.Bottom) * 0.72f) / LineHeight) - (pageFooter.Count > 0 ? pageFooter.Count + 1 : 0));
            List<List<string>> pages = new List<List<string>> { new List<string>() };
            foreach (string line in lines)
            {
                if (line == "\f")
                {
                    if (pages[pages.Count - 1].Count > 0)
                    {
                        pages.Add(new List<string>());
                    }
                    continue;
                }
                for (int start = 0; start == 0 || start < line.Length; start += perLine)
                {
                    if (pages[pages.Count - 1].Count >= perPage)
                    {
                        pages.Add(new List<string>());
                    }
                    pages[pages.Count - 1].Add(line.Substring(start, Math.Min(perLine, line.Length - start)));
                }
            }
            if (pages.Count > 1 && pages[pages.Count - 1].Count == 0)
            {
                pages.RemoveAt(pages.Count - 1);
            }
            for (int i = 0; i < pages.Count && pageFooter.Count > 0; i++)
            {
                while (pages[i].Count < perPage + 1)
                {
                    pages[i].Add("");
                }
                pages[i].AddRange(pageFooter.Select(l => l.Replace(PrintedText.PageNumber, (i + 1).ToString()).Replace(PrintedText.PageCount, pages.Count.ToString())));
            }
            return pages;
        }
    }
}
