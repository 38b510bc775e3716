// Plain stand-in for FastReport's Report and Preview.PreviewControl, with the members
// Forms/PrintForm.cs uses. It does not read or lay out the .frx file: Prepare lists the report's
// name, each parameter as "Name: Value" and each registered table's rows, and ShowPrepared shows
// that text in the preview control.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport.Preview;

namespace FastReport
{
    public class Report
    {
        private string fileName = "";
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly Dictionary<string, DataTable> data = new Dictionary<string, DataTable>();
        private List<string> prepared = new List<string>();

        public PreviewControl Preview { get; set; }

        public void Load(string fileName) { this.fileName = fileName; }
        public void SetParameterValue(string complexName, object value) { parameters[complexName] = value; }
        public void RegisterData(DataTable data, string name) { this.data[name] = data; }

        public void Prepare()
        {
            prepared = new List<string> { Path.GetFileNameWithoutExtension(fileName), "" };
            prepared.AddRange(parameters.Select(p => p.Key + ": " + p.Value));
            foreach (var table in data)
            {
                prepared.Add("");
                prepared.Add(table.Key);
                int n = 0;
                foreach (DataRow row in table.Value.Rows)
                {
                    prepared.Add("[" + ++n + "]");
                    foreach (DataColumn c in table.Value.Columns) prepared.Add("  " + c.ColumnName + ": " + row[c]);
                }
            }
        }

        public void ShowPrepared() { Preview?.ShowLines(prepared); }
    }
}

namespace FastReport.Preview
{
    /// <summary>Shows a prepared report as read-only text.</summary>
    public class PreviewControl : Control
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public PreviewControl() { Controls.Add(text); }

        public Point PageOffset { get; set; }
        public string SaveInitialDirectory { get; set; }

        internal void ShowLines(IEnumerable<string> lines) { text.Text = string.Join("\r\n", lines); }
    }
}
