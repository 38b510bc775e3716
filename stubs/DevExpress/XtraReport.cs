// Plain stand-in for DevExpress.XtraReports (XtraReport, its parameters, PrintingSystem and the
// PrintDialog extension), with the members the pages use. It does not lay out a report: it lists
// the layout's text (when the layout is plain text, e.g. a title), then each parameter as
// "Name: Value", then each data row with its columns / public properties as "  Name: Value".
// It stands in for the printer too: where none is installed, PrintDialog writes those lines as a
// PDF, print-N.pdf in the program's folder (the first N not yet taken), instead of the dialog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter> { }
}

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem
    {
        public bool ShowMarginsWarning { get; set; } = true;
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport
    {
        private string layout = "";
        private List<string> document;

        public object DataSource { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        /// <summary>Keeps the layout; plain (non-XML) text in it is printed at the top of the report.</summary>
        public void LoadLayout(Stream stream)
        {
            layout = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }

        public void CreateDocument() { document = BuildLines(); }

        public void ExportToPdf(string path) { Pdf.Write(path, Lines); }

        internal List<string> Lines => document ?? BuildLines();

        private List<string> BuildLines()
        {
            var lines = new List<string>();
            if (!layout.TrimStart().StartsWith("<"))
                lines.AddRange(layout.Replace("\r", "").Split('\n').Where(l => l.Trim().Length > 0));
            lines.Add("");
            foreach (var p in Parameters) lines.Add(p.Name + ": " + p.Value);
            int n = 0;
            if (DataSource is DataTable table)
                foreach (DataRow row in table.Rows)
                {
                    lines.Add("");
                    lines.Add("[" + ++n + "]");
                    foreach (DataColumn c in table.Columns) lines.Add("  " + c.ColumnName + ": " + row[c]);
                }
            else if (DataSource is IEnumerable items && !(DataSource is string))
                foreach (var item in items)
                {
                    lines.Add("");
                    lines.Add("[" + ++n + "]");
                    foreach (var p in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
                        lines.Add("  " + p.Name + ": " + p.GetValue(item, null));
                }
            return lines;
        }
    }

    public static class XtraReportPreviewExtensions
    {
        /// <summary>Shows the print dialog and prints the report's lines on the chosen printer; with no
        /// printer installed, writes them to the next free print-N.pdf in the program's folder.</summary>
        public static void PrintDialog(this XtraReport report)
        {
            var lines = report.Lines;
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                string path; int n = 0;
                do path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print-" + ++n + ".pdf"); while (File.Exists(path));
                Pdf.Write(path, lines);
                return;
            }
            var print = Pdf.Wrap(lines);
            using (var doc = new PrintDocument())
            using (var dialog = new System.Windows.Forms.PrintDialog { Document = doc, UseEXDialog = true })
            using (var font = new Font("SimSun", 10f))
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                int next = 0;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                    for (; next < print.Count && y + h <= e.MarginBounds.Bottom; y += h)
                        e.Graphics.DrawString(print[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = next < print.Count;
                };
                doc.Print();
            }
        }
    }

    /// <summary>
    /// A minimal PDF 1.4 writer: A4 pages of 10 pt text lines, ASCII in Helvetica, other
    /// characters in the standard Chinese font STSong-Light (not embedded; viewers substitute) as
    /// UTF-16 hex strings, with a ToUnicode map so that text extraction gives them back.
    /// </summary>
    internal static class Pdf
    {
        private const int LinesPerPage = 54;

        /// <summary>Breaks lines at 51 em (ASCII counts 0.6 em), the width of an A4 page less margins.</summary>
        internal static List<string> Wrap(IEnumerable<string> lines)
        {
            var result = new List<string>();
            foreach (var line in lines)
            {
                var sb = new StringBuilder(); double em = 0;
                foreach (char ch in line)
                {
                    double w = ch < 0x80 ? 0.6 : 1;
                    if (em + w > 51) { result.Add(sb.ToString()); sb.Clear(); sb.Append("    "); em = 2; }
                    sb.Append(ch); em += w;
                }
                result.Add(sb.ToString());
            }
            return result;
        }

        internal static void Write(string path, IEnumerable<string> text)
        {
            var lines = Wrap(text);
            var hex = new Func<string, string>(s => "<" + string.Concat(s.Select(c => ((int)c).ToString("X4"))) + ">");
            int pages = Math.Max(1, (lines.Count + LinesPerPage - 1) / LinesPerPage);
            var objs = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, pages).Select(i => (7 + 2 * i) + " 0 R")) + "] /Count " + pages + " >>",
                "<< /Type /Font /Subtype /Type0 /BaseFont /STSong-Light /Encoding /UniGB-UCS2-H /DescendantFonts [4 0 R] /ToUnicode 6 0 R >>",
                "<< /Type /Font /Subtype /CIDFontType0 /BaseFont /STSong-Light /CIDSystemInfo << /Registry (Adobe) /Ordering (GB1) /Supplement 2 >> /FontDescriptor 5 0 R >>",
                "<< /Type /FontDescriptor /FontName /STSong-Light /Flags 6 /FontBBox [-25 -254 1000 880] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 880 /StemV 93 >>",
            };
            var cmap = new StringBuilder("/CIDInit /ProcSet findresource begin 12 dict begin begincmap\n/CIDSystemInfo << /Registry (Adobe) /Ordering (UCS) /Supplement 0 >> def\n/CMapName /Adobe-Identity-UCS def /CMapType 2 def\n1 begincodespacerange <0000> <FFFF> endcodespacerange\n");
            var chars = lines.SelectMany(l => l).Where(c => c >= 0x80).Distinct().ToList();
            for (int i = 0; i < chars.Count; i += 100)
            {
                var block = chars.Skip(i).Take(100).ToList();
                cmap.Append(block.Count + " beginbfchar\n");
                foreach (var c in block) cmap.Append(hex(c.ToString()) + " " + hex(c.ToString()) + "\n");
                cmap.Append("endbfchar\n");
            }
            cmap.Append("endcmap CMapName currentdict /CMap defineresource pop end end");
            objs.Add(Stream(cmap.ToString()));
            for (int p = 0; p < pages; p++)
            {
                var content = new StringBuilder("BT 14 TL 40 800 Td\n");
                foreach (var l in lines.Skip(p * LinesPerPage).Take(LinesPerPage))
                {
                    // Runs of ASCII and of other characters, each in its font.
                    foreach (Match m in Regex.Matches(l, @"[\x00-\x7F]+|[^\x00-\x7F]+"))
                        content.Append(m.Value[0] < 0x80
                            ? "/F2 10 Tf (" + Regex.Replace(m.Value, @"[\\()]", @"\$0") + ") Tj "
                            : "/F1 10 Tf " + hex(m.Value) + " Tj ");
                    content.Append("T*\n");
                }
                content.Append("ET");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R /F2 << /Type /Font /Subtype /Type1 /BaseFont /Helvetica >> >> >> /Contents " + (8 + 2 * p) + " 0 R >>");
                objs.Add(Stream(content.ToString()));
            }
            // Everything written is ASCII, so string lengths are byte counts.
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objs.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objs.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objs.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
        }

        private static string Stream(string data) => "<< /Length " + data.Length + " >>\nstream\n" + data + "\nendstream";
    }
}
