// Plain stand-in for DevExpress DevExpress.XtraReports.UI (PDF export).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    // Writes pages of text lines as a PDF document in the Courier font.
    internal static class PdfWriter
    {
        /// <summary>
        /// Builds a minimal PDF 1.4 file in memory from a catalog, a page tree, one shared Courier
        /// font, and a page object and content stream for each page. Object numbers follow list
        /// order, so page i is object 4 + 2i and its stream is the next one. Offsets in the xref
        /// table are character counts, which match byte offsets because Escape keeps the whole
        /// output ASCII.
        /// </summary>
        public static void Write(Stream stream, float width, float height, float left, float top, float fontSize, float lineHeight, List<List<string>> pages)
        {
            List<string> objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
            {
                kids.Append(4 + i * 2).Append(" 0 R ");
            }
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            foreach (List<string> page in pages)
            {
                StringBuilder content = new StringBuilder();
                content.Append("BT /F1 ").Append(Number(fontSize)).Append(" Tf ").Append(Number(lineHeight)).Append(" TL ");
                content.Append(Number(left)).Append(' ').Append(Number(height - top - fontSize)).Append(" Td\n");
                foreach (string line in page)
                {
                    content.Append('(').Append(Escape(line)).Append(") Tj T*\n");
                }
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Number(width) + " " + Number(height) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count + 2) + " 0 R >>");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }

            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            byte[] bytes = Encoding.ASCII.GetBytes(pdf.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Number(float value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        // Keeps the file ASCII: other characters become WinAnsi octal escapes, or '?' when WinAnsi has none.
        private static string Escape(string text)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in text)
            {
                int code = WinAnsi(c);
                if (c == '(' || c == ')' || c == '\\')
                {
                    result.Append('\\').Append(c);
                }
                else if (code >= 32 && code < 127)
                {
                    result.Append((char)code);
                }
                else
                {
                    result.Append('\\').Append(System.Convert.ToString(code, 8).PadLeft(3, '0'));
                }
            }
            return result.ToString();
        }

        private static int WinAnsi(char c)
        {
            switch (c)
            {
                case '\t': return 32;
                case '\u20ac': return 0x80;
                case '\u2018': return 0x91;
                case '\u2019': return 0x92;
                case '\u201c': return 0x93;
                case '\u201d': return 0x94;
                case '\u2022': return 0x95;
                case '\u2013': return 0x96;
                case '\u2014': return 0x97;
                case '\u2122': return 0x99;
            }
            return (c >= 32 && c < 127) || (c >= 0xa0 && c <= 0xff) ? c : '?';
        }
    }
}
