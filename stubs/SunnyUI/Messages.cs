// Part of the SunnyUI stand-in: tips, message dialogs, the wait window and the test hook.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// Lets tests run the screens without a person. While any member is set, no tip, dialog,
    /// wait window or edit form is shown:
    /// every message is reported to <see cref="Shown"/> as (kind, text); ask dialogs return
    /// <see cref="Answer"/>(kind, text) (true when Answer is null); an edit form returns
    /// <see cref="Edit"/>(option) as its IsOK (false when Edit is null) after the hook has set
    /// option.Dictionary[key].Value (they start as the defaults given to Add…).
    /// Kinds: SuccessTip, ErrorTip, WarningTip, InfoTip, InfoNotifier, AskDialog, InfoDialog,
    /// ErrorDialog, SuccessDialog, WarningDialog (also UIMessageBox.ShowError), EditForm (text = option.Text).
    /// </summary>
    public static class UIMessageHook
    {
        public static Action<string, string> Shown;
        public static Func<string, string, bool> Answer;
        public static Func<UIEditOption, bool> Edit;

        public static bool Active { get { return Shown != null || Answer != null || Edit != null; } }
    }

    internal static class UIMessages
    {
        private static Form process;

        internal static void Tip(string kind, string text, int delay)
        {
            UIMessageHook.Shown?.Invoke(kind, text);
            if (UIMessageHook.Active) return;
            Color back = kind.StartsWith("Success") ? Color.FromArgb(110, 190, 40)
                : kind.StartsWith("Error") ? Color.FromArgb(230, 80, 80)
                : kind.StartsWith("Warning") ? Color.FromArgb(220, 155, 40) : Color.FromArgb(80, 160, 255);
            var tip = new Form
            {
                FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                StartPosition = FormStartPosition.CenterScreen, BackColor = back, AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(16, 10, 16, 10)
            };
            tip.Controls.Add(new Label { Text = text, AutoSize = true, ForeColor = Color.White, Font = new Font("Microsoft YaHei", 11F) });
            var timer = new Timer { Interval = Math.Max(delay, 500) };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Dispose(); };
            tip.Click += (s, e) => tip.Dispose();
            tip.Show();
            timer.Start();
        }

        internal static void Dialog(string kind, string title, string text)
        {
            UIMessageHook.Shown?.Invoke(kind, text);
            if (UIMessageHook.Active) return;
            MessageBoxIcon icon = kind.StartsWith("Error") ? MessageBoxIcon.Error
                : kind.StartsWith("Warning") ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            MessageBox.Show(text, title ?? "提示", MessageBoxButtons.OK, icon);
        }

        internal static bool Ask(string text)
        {
            UIMessageHook.Shown?.Invoke("AskDialog", text);
            if (UIMessageHook.Active) return UIMessageHook.Answer?.Invoke("AskDialog", text) ?? true;
            return MessageBox.Show(text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }

        internal static void ShowProcess()
        {
            if (UIMessageHook.Active || process != null) return;
            process = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ControlBox = false, ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen, Size = new Size(240, 90), TopMost = true, Text = "请稍候"
            };
            process.Controls.Add(new Label { Text = "正在处理，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            process.Show();
        }

        internal static void HideProcess()
        {
            if (process == null) return;
            process.Dispose();   // Close() is ignored by Mono while a modal dialog has disabled the window
            process = null;
        }
    }

    /// <summary>Message methods shared by UIForm and UIPage (delay in ms; floating/showMask ignored).</summary>
    public class UIBaseForm : Form
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public void ShowSuccessTip(string text, int delay = 1000, bool floating = true) { UIMessages.Tip("SuccessTip", text, delay); }
        public void ShowErrorTip(string text, int delay = 1000, bool floating = true) { UIMessages.Tip("ErrorTip", text, delay); }
        public void ShowWarningTip(string text, int delay = 1000, bool floating = true) { UIMessages.Tip("WarningTip", text, delay); }
        public void ShowInfoTip(string text, int delay = 1000, bool floating = true) { UIMessages.Tip("InfoTip", text, delay); }
        public void ShowInfoNotifier(string text, bool isDialog = false, int timeout = 2000) { UIMessages.Tip("InfoNotifier", text, timeout); }

        public bool ShowAskDialog(string text, bool showMask = false) { return UIMessages.Ask(text); }
        public void ShowInfoDialog(string text, bool showMask = false) { UIMessages.Dialog("InfoDialog", null, text); }
        public void ShowSuccessDialog(string text, bool showMask = false) { UIMessages.Dialog("SuccessDialog", null, text); }
        public void ShowErrorDialog(string text, bool showMask = false) { UIMessages.Dialog("ErrorDialog", null, text); }
        public void ShowWarningDialog(string title, string text, bool showMask = false) { UIMessages.Dialog("WarningDialog", title, text); }
        public void ShowErrorDialog(string title, string text, bool showMask = false) { UIMessages.Dialog("ErrorDialog", title, text); }

        /// <summary>A small modeless wait window (nothing while hooked); never blocks.</summary>
        public void ShowProcessForm(int size = 200) { UIMessages.ShowProcess(); }
        public void HideProcessForm() { UIMessages.HideProcess(); }
    }

    public static class UIMessageBox
    {
        public static void ShowError(string text) { UIMessages.Dialog("ErrorDialog", null, text); }
    }
}
