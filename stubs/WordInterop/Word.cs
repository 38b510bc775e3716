// Plain stand-in for Microsoft.Office.Interop.Word, with the members Forms/UDI_CHECK_2.cs uses.
// Word's COM interfaces become plain classes: the document is kept in memory as paragraphs
// (text, bold, size, alignment, page breaks), tables and a footer, in order, and SaveAs2 writes
// it as a .docx through NPOI's XWPF. Collections are 1-based like Word's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.WP.UserModel;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment { wdAlignParagraphLeft, wdAlignParagraphCenter }
    public enum WdSeekView { wdSeekMainDocument, wdSeekCurrentPageFooter }
    public enum WdFieldType { wdFieldPage, wdFieldNumPages }
    public enum WdRulerStyle { wdAdjustProportional }
    public enum WdBreakType { wdPageBreak }

    public class Application
    {
        public Documents Documents { get; } = new Documents();
        /// <summary>The window of the document added last.</summary>
        public Window ActiveWindow => Documents.List.LastOrDefault()?.Window;
        /// <summary>
        /// Quit does nothing in this stub, whereas Word's Application.Quit closes the Word
        /// application.
        /// </summary>
        public void Quit() { }
    }

    public class Documents
    {
        internal readonly List<Document> List = new List<Document>();
        /// <summary>
        /// All four arguments are ignored and every document starts empty, whereas Word uses
        /// Template to base the new document on a template and Visible to decide whether its window
        /// is shown.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            var d = new Document();
            List.Add(d);
            return d;
        }
    }

    public class Document
    {
        internal readonly List<object> Body = new List<object>(); // Paragraph or Table, in order
        internal readonly Paragraph Footer;
        internal readonly Window Window;
        public Document() { Footer = new Paragraph(this); Window = new Window(this); }
        public Paragraphs Paragraphs => new Paragraphs(this, null);
        public Tables Tables => new Tables(this);
        /// <summary>
        /// Close does nothing here and ignores SaveChanges, whereas Word closes the document and
        /// saves or discards changes according to that argument.
        /// </summary>
        public void Close(object SaveChanges) { }

        public void SaveAs2(object FileName)
        {
            var x = new XWPFDocument();
            foreach (var block in Body)
            {
                if (block is Paragraph p) p.WriteTo(x.CreateParagraph());
                else
                {
                    var t = (Table)block;
                    var xt = x.CreateTable(t.Cells.GetLength(0), t.Cells.GetLength(1));
                    for (int c = 0; c < t.Widths.Length; c++)
                        if (t.Widths[c] > 0) xt.SetColumnWidth(c, (ulong)(t.Widths[c] * 20));
                    for (int r = 0; r < t.Cells.GetLength(0); r++)
                        for (int c = 0; c < t.Cells.GetLength(1); c++)
                            t.Cells[r, c].WriteTo(xt.GetRow(r).GetCell(c).Paragraphs[0]);
                }
            }
            if (Body.Count == 0 || Body[Body.Count - 1] is Table) x.CreateParagraph();
            if (Footer.Runs.Count > 0) Footer.WriteTo(x.CreateFooter(HeaderFooterType.DEFAULT).CreateParagraph());
            using (var fs = new FileStream(FileName.ToString(), FileMode.Create, FileAccess.Write)) x.Write(fs);
        }

        internal Paragraph LastParagraph()
        {
            var p = Body.OfType<Paragraph>().LastOrDefault();
            if (p == null) Body.Add(p = new Paragraph(this));
            return p;
        }
    }

    public class Paragraphs
    {
        private readonly Document doc;
        private readonly Paragraph only; // set for a selection's paragraphs
        internal Paragraphs(Document doc, Paragraph only) { this.doc = doc; this.only = only; }

        /// <summary>Adds an empty paragraph at the end of the document.</summary>
        public Paragraph Add(ref object Range)
        {
            // The Range argument is ignored, so the paragraph always goes at the end of the body,
            // whereas Word adds it before the given range.
            var p = new Paragraph(doc);
            doc.Body.Add(p);
            return p;
        }

        public WdParagraphAlignment Alignment
        {
            set { foreach (var p in only != null ? new[] { only } : doc.Body.OfType<Paragraph>().ToArray()) p.Format.Alignment = value; }
        }
    }

    public class Paragraph
    {
        internal readonly Document Doc;
        internal readonly List<KeyValuePair<string, string>> Runs = new List<KeyValuePair<string, string>>(); // text, or field instruction
        internal bool PageBreak;
        internal Font FontData = new Font();
        internal Paragraph(Document doc) { Doc = doc; }
        public ParagraphFormat Format { get; private set; } = new ParagraphFormat();
        public Range Range => new Range(this);

        internal string Text => string.Concat(Runs.Select(r => r.Key ?? ""));

        internal Paragraph CopyFormat()
        {
            return new Paragraph(Doc)
            {
                FontData = new Font { Bold = FontData.Bold, Size = FontData.Size },
                Format = new ParagraphFormat { Alignment = Format.Alignment, SpaceAfter = Format.SpaceAfter },
            };
        }

        internal void WriteTo(XWPFParagraph xp)
        {
            if (Format.Alignment == WdParagraphAlignment.wdAlignParagraphCenter) xp.Alignment = ParagraphAlignment.CENTER;
            if (Format.SpaceAfter > 0) xp.SpacingAfter = (int)(Format.SpaceAfter * 20);
            if (PageBreak) xp.CreateRun().AddBreak(BreakType.PAGE);
            foreach (var run in Runs)
            {
                if (run.Value != null)
                {
                    // A field: begin, instruction, end (Word fills in the value when it lays out the page).
                    xp.CreateRun().GetCTR().AddNewFldChar().fldCharType = ST_FldCharType.begin;
                    Style(xp.CreateRun()).GetCTR().AddNewInstrText().Value = " " + run.Value + " ";
                    xp.CreateRun().GetCTR().AddNewFldChar().fldCharType = ST_FldCharType.end;
                    continue;
                }
                var lines = run.Key.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
                var xr = Style(xp.CreateRun());
                for (int i = 0; i < lines.Length; i++)
                {
                    if (i > 0) xr.AddBreak(BreakType.TEXTWRAPPING);
                    if (lines[i].Length > 0) xr.AppendText(lines[i]);
                }
            }
        }

        private XWPFRun Style(XWPFRun xr)
        {
            if (FontData.Bold != 0) xr.IsBold = true;
            if (FontData.Size > 0) xr.FontSize = FontData.Size;
            return xr;
        }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
        public float SpaceAfter { get; set; }
    }

    public class Font
    {
        public int Bold { get; set; }
        public float Size { get; set; }
    }

    /// <summary>The range of one paragraph (in the body, a table cell or the footer).</summary>
    public class Range
    {
        internal readonly Paragraph P;
        internal Range(Paragraph p) { P = p; }

        public string Text
        {
            get => P.Text;
            set { P.Runs.Clear(); P.Runs.Add(new KeyValuePair<string, string>(value ?? "", null)); }
        }

        public Font Font => P.FontData;

        /// <summary>Adds an empty paragraph right after this one, with its formatting.</summary>
        public void InsertParagraphAfter()
        {
            int i = P.Doc.Body.IndexOf(P);
            if (i >= 0) P.Doc.Body.Insert(i + 1, P.CopyFormat());
        }

        /// <summary>
        /// Type is ignored, so every break is a page break, written ahead of the paragraph's text;
        /// Word offers several break kinds through WdBreakType.
        /// </summary>
        public void InsertBreak(object Type) { P.PageBreak = true; }
    }

    public class Tables
    {
        private readonly Document doc;
        internal Tables(Document doc) { this.doc = doc; }

        /// <summary>Puts a table where the range's paragraph is (the paragraph follows it); cells take the range's font.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns)
        {
            var t = new Table(doc, Range.P, NumRows, NumColumns);
            int i = doc.Body.IndexOf(Range.P);
            if (i >= 0) doc.Body.Insert(i, t); else doc.Body.Add(t);
            return t;
        }
    }

    public class Table
    {
        internal readonly Paragraph[,] Cells;
        internal readonly float[] Widths;
        internal Table(Document doc, Paragraph at, int rows, int cols)
        {
            Cells = new Paragraph[rows, cols];
            Widths = new float[cols];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                {
                    Cells[r, c] = new Paragraph(doc);
                    Cells[r, c].FontData = new Font { Bold = at.FontData.Bold, Size = at.FontData.Size };
                }
        }
        public Rows Rows => new Rows(this);
        public Columns Columns => new Columns(this);
    }

    public class Rows
    {
        private readonly Table t;
        internal Rows(Table t) { this.t = t; }
        public Row this[int Index] => new Row(t, Index - 1);
    }

    public class Row
    {
        private readonly Table t; private readonly int r;
        internal Row(Table t, int r) { if (r < 0 || r >= t.Cells.GetLength(0)) throw new IndexOutOfRangeException("The requested member of the collection does not exist."); this.t = t; this.r = r; }
        public Cells Cells => new Cells(t, r);
    }

    public class Cells
    {
        private readonly Table t; private readonly int r;
        internal Cells(Table t, int r) { this.t = t; this.r = r; }
        public Cell this[int Index] => new Cell(t.Cells[r, Index - 1]);
    }

    public class Cell
    {
        private readonly Paragraph p;
        internal Cell(Paragraph p) { this.p = p; }
        public Range Range => p.Range;
    }

    public class Columns
    {
        private readonly Table t;
        internal Columns(Table t) { this.t = t; }
        public Column this[int Index] => new Column(t, Index - 1);
    }

    public class Column
    {
        private readonly Table t; private readonly int c;
        internal Column(Table t, int c) { this.t = t; this.c = c; }
        /// <summary>Width in points.</summary>
        public void SetWidth(float ColumnWidth, WdRulerStyle RulerStyle) { t.Widths[c] = ColumnWidth; }
    }

    public class Window
    {
        internal Window(Document doc) { ActivePane = new Pane(doc); }
        public Pane ActivePane { get; }
        public View View => ActivePane.View;
        public Selection Selection => ActivePane.Selection;
    }

    public class Pane
    {
        internal Pane(Document doc) { Selection = new Selection(doc, View); }
        public View View { get; } = new View();
        public Selection Selection { get; }
    }

    public class View
    {
        public WdSeekView SeekView { get; set; }
    }

    /// <summary>The insertion point: the footer while the view shows it, else the end of the document.</summary>
    public class Selection
    {
        private readonly Document doc; private readonly View view;
        internal Selection(Document doc, View view) { this.doc = doc; this.view = view; }
        private Paragraph Target => view.SeekView == WdSeekView.wdSeekCurrentPageFooter ? doc.Footer : doc.LastParagraph();
        public Range Range => new Range(Target);
        public Paragraphs Paragraphs => new Paragraphs(doc, Target);
        public Fields Fields => new Fields();
        public void TypeText(string Text) { Target.Runs.Add(new KeyValuePair<string, string>(Text ?? "", null)); }
    }

    public class Fields
    {
        /// <summary>Adds a PAGE or NUMPAGES field at the range.</summary>
        public void Add(Range Range, ref object Type, ref object Text, ref object PreserveFormatting)
        {
            // Text and PreserveFormatting are ignored, and any type other than wdFieldNumPages
            // becomes a PAGE field, whereas Word inserts the field type it is given.
            string instr = Type is WdFieldType.wdFieldNumPages ? "NUMPAGES" : "PAGE";
            Range.P.Runs.Add(new KeyValuePair<string, string>(null, instr));
        }
    }
}
