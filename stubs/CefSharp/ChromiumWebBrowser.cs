// Plain stand-in for CefSharp.WinForms.ChromiumWebBrowser, with the members FilePreviewForm uses.
// It is no browser: Load shows the file's name and size in a read-only text box and, where it can,
// its text: a text file as it is; a PDF's uncompressed text strings (such as those of the report
// PDFs the DevExpress stand-in writes), line by line; other binary files by name and size only.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public ChromiumWebBrowser() { Controls.Add(text); }

        public bool ActivateBrowserOnCreation { get; set; }

        /// <summary>The address last loaded.</summary>
        public string Address { get; private set; }

        public void Load(string url)
        {
            Address = url;
            string path = url;
            if (Uri.TryCreate(url, UriKind.Absolute, out var uri) && uri.IsFile) path = uri.LocalPath;
            if (!File.Exists(path)) { text.Text = url + "\r\n\r\n(file not found)"; return; }
            byte[] bytes = File.ReadAllBytes(path);
            string body = Encoding.UTF8.GetString(bytes);
            if (body.StartsWith("%PDF")) body = PdfText(Encoding.GetEncoding("ISO-8859-1").GetString(bytes));
            else if (Array.IndexOf(bytes, (byte)0) >= 0) body = ""; // binary: name and size only
            text.Text = Path.GetFileName(path) + " (" + bytes.Length + " bytes)\r\n\r\n" + body.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        /// <summary>The strings shown with Tj in uncompressed content, &lt;UTF-16 hex&gt; or (literal); T* starts a new line.</summary>
        private static string PdfText(string pdf)
        {
            var sb = new StringBuilder();
            foreach (Match m in Regex.Matches(pdf, @"<([0-9A-Fa-f]*)>\s*Tj|\(((?:\\.|[^\\)])*)\)\s*Tj|T\*"))
            {
                if (m.Value == "T*") sb.Append('\n');
                else if (m.Groups[1].Success)
                    for (int i = 0; i + 4 <= m.Groups[1].Length; i += 4) sb.Append((char)Convert.ToInt32(m.Groups[1].Value.Substring(i, 4), 16));
                else sb.Append(Regex.Replace(m.Groups[2].Value, @"\\(.)", "$1"));
            }
            return sb.ToString().Trim();
        }
    }
}
