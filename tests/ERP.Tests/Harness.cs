using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Sunny.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ERP.Tests
{
    /// <summary>
    /// The test database: the base schema and seed as db/load.sh loads them, upgraded once by
    /// Login's own start-up worker, print templates added; later resets restore that state.
    /// </summary>
    public static class Db
    {
        public static readonly string Root = FindRoot();
        public static readonly string Name = new MySqlConnectionStringBuilder(ConfigurationManager.AppSettings["SqlConnectionString"]).Database;
        private static readonly string Dump = Path.Combine(Path.GetTempPath(), Name + "-tests-upgraded.sql");
        private static bool upgraded;

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "load.sh"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public static void Shell(string command)
        {
            var p = Process.Start(new ProcessStartInfo("bash", "-c \"" + command.Replace("\"", "\\\"") + "\"")
            { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception(command + " failed: " + err);
        }

        /// <summary>The base schema and seed, before any upgrade.</summary>
        public static void LoadBase() { Shell("ERP_DB=" + Name + " bash db/load.sh"); }

        /// <summary>The database as the program leaves it after its first start.</summary>
        public static void Reset()
        {
            if (!upgraded)
            {
                LoadBase();
                Ui.Run(() => { new Login().Dispose(); });
                WaitUpgrade();
                Shell("ERP_DB=" + Name + " bash db/load.sh templates && mysqldump -uroot " + Name + " > " + Dump);
                upgraded = true;
                return;
            }
            Shell("mysql -uroot " + Name + " < " + Dump);
        }

        public static void WaitUpgrade()
        {
            var watch = Stopwatch.StartNew();
            while (Scalar("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema=DATABASE() AND table_name='hy_update'") == 0
                || Scalar("SELECT COUNT(*) FROM hy_update") < 18)
            {
                if (watch.Elapsed.TotalSeconds > 60) throw new TimeoutException("upgrade did not finish");
                Thread.Sleep(200);
            }
        }

        public static MySqlConnection Open()
        {
            var conn = new MySqlConnection(ConfigurationManager.AppSettings["SqlConnectionString"]);
            conn.Open();
            return conn;
        }

        public static long Scalar(string sql, params object[] args)
        {
            object v = Value(sql, args);
            return v == null || v == DBNull.Value ? 0 : Convert.ToInt64(v);
        }

        public static object Value(string sql, params object[] args)
        {
            using (var conn = Open()) return Command(conn, sql, args).ExecuteScalar();
        }

        public static int Exec(string sql, params object[] args)
        {
            using (var conn = Open()) return Command(conn, sql, args).ExecuteNonQuery();
        }

        public static DataTable Table(string sql, params object[] args)
        {
            using (var conn = Open())
            {
                var table = new DataTable();
                new MySqlDataAdapter(Command(conn, sql, args)).Fill(table);
                return table;
            }
        }

        private static MySqlCommand Command(MySqlConnection conn, string sql, object[] args)
        {
            var cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        public static int AdminId { get { return (int)Scalar("SELECT HY_User_Id FROM hy_user WHERE HY_User_Name='CYTARIA'"); } }
        public static int ApproverId { get { return (int)Scalar("SELECT HY_User_Id FROM hy_user WHERE HY_User_Name='APPROVER'"); } }
    }

    /// <summary>
    /// Runs the program's windows on one UI thread with a message loop. Modal windows the code
    /// opens are answered by actions registered with <see cref="When{T}"/>; tips and dialogs of
    /// the SunnyUI stand-in are recorded in <see cref="Messages"/> and asks answered by <see cref="Answer"/>.
    /// </summary>
    public static class Ui
    {
        private static Control marshal;
        private static Thread thread;
        private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> pending = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private static Exception failure;
        public static readonly List<string> Messages = new List<string>();
        public static bool Answer = true;

        private static void Start()
        {
            if (thread != null && thread.IsAlive) return;
            // MySql.Data opens connections through thread-pool tasks; a busy machine must not starve them.
            ThreadPool.SetMinThreads(32, 32);
            var ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                marshal = new Control();
                IntPtr handle = marshal.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Poll();
                timer.Start();
                ready.Set();
                // RegForm calls Application.Exit; the thread must outlive it, as Mono binds its WinForms sync context (BackgroundWorker completions) to the first UI thread.
                while (true) Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            UIMessageHook.Shown = (kind, text) => { lock (Messages) Messages.Add(kind + ":" + text); };
            UIMessageHook.Answer = (kind, text) => Answer;
        }

        /// <summary>Clears recorded messages and pending answers; asks are answered yes.</summary>
        public static void Reset()
        {
            lock (Messages) Messages.Clear();
            pending.Clear();
            Answer = true;
            UIMessageHook.Edit = null;
        }

        public static bool Said(string text) { lock (Messages) return Messages.Any(m => m.Contains(text)); }

        public static void Run(Action action) { Run<object>(() => { action(); return null; }); }

        public static T Run<T>(Func<T> func, int seconds = 120)
        {
            Start();
            T result = default(T);
            Exception error = null;
            var done = new ManualResetEventSlim();
            marshal.BeginInvoke((Action)(() =>
            {
                try { result = func(); } catch (Exception e) { error = e; } finally { done.Set(); }
            }));
            if (!done.Wait(TimeSpan.FromSeconds(seconds))) throw new TimeoutException("UI action did not return; open: " + string.Join(",", OpenForms().Select(f => f.GetType().Name)));
            Exception f2 = failure; failure = null;
            if (error is TargetInvocationException) error = error.InnerException;
            if (error != null) throw new Exception("UI action failed: " + error.Message, error);
            if (f2 != null) throw new Exception("modal answer failed: " + f2.Message, f2);
            return result;
        }

        /// <summary>Once a window of type T is shown (modal or not), runs the action on it.</summary>
        public static void When<T>(Action<T> action) where T : Form
        {
            pending.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => action((T)f)));
        }

        /// <summary>Answers the next open or save file dialog with this path.</summary>
        public static void FileDialog(string path)
        {
            pending.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(
                f => f.GetType().Name == "DialogForm" && Field(f, "owner") is FileDialog,
                f =>
                {
                    var dialog = (FileDialog)Field(f, "owner");
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
                    Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
                }));
        }

        private static IEnumerable<Form> OpenForms() { return Application.OpenForms.Cast<Form>().ToList(); }

        private static void Poll()
        {
            foreach (Form form in OpenForms().Where(f => f.Visible))
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    lock (Messages) Messages.Add("MessageBox:" + Field(form, "msgbox_text"));
                    form.DialogResult = DialogResult.OK;
                    form.Close();
                    continue;
                }
                var match = pending.FirstOrDefault(p => p.Key(form));
                if (match.Value == null) continue;
                pending.Remove(match);
                // Run after this tick: Mono fires no tick while one runs, so a dialog the action opens would hang.
                form.BeginInvoke((Action)(() =>
                {
                    try { match.Value(form); }
                    catch (Exception e) { failure = e is TargetInvocationException ? e.InnerException : e; form.Close(); }
                }));
                return;
            }
        }

        /// <summary>Closes every window the test left open.</summary>
        public static void CloseAll()
        {
            Run(() => { foreach (Form f in OpenForms()) { f.Close(); f.Dispose(); } });
        }

        /// <summary>Calls a method (private ones too) of the program's object.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            Type type = target.GetType();
            while (true)
            {
                MethodInfo m = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(target, args); }
                    catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                }
                type = type.BaseType;
                if (type == null) throw new MissingMethodException(target.GetType().Name, method);
            }
        }

        /// <summary>Calls a button's Click handler the way a click does.</summary>
        public static void Click(object target, string handler) { Call(target, handler, target, EventArgs.Empty); }

        /// <summary>Reads a field (private ones too) of the program's object.</summary>
        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo f = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(target);
                PropertyInfo p = type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (p != null) return p.GetValue(target, null);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static T Field<T>(object target, string name) { return (T)Field(target, name); }

        /// <summary>The text lines of what 打印 wrote since the last call (with no printer installed, the
        /// report stand-in writes print-N.pdf into the program's folder); the files are deleted.</summary>
        public static List<string> Printed()
        {
            var lines = new List<string>();
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "print-*.pdf"))
            {
                lines.AddRange(Regex.Matches(File.ReadAllText(file), @"\((.*?)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
                File.Delete(file);
            }
            return lines;
        }

        /// <summary>Opens a menu entry of Main (its text, e.g. "员工管理") as a click on it does,
        /// and returns the page shown in Main's tab area.</summary>
        public static Form Open(Main main, string entry)
        {
            var tree = Field<TreeView>(main, "treeView_Menu");
            TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == entry);
            Call(main, "OpenEntry", node);
            Application.DoEvents();
            TabPage tab = Field<TabControl>(main, "tabControl_Pages").SelectedTab;
            return tab == null ? null : tab.Controls.OfType<Form>().FirstOrDefault();
        }

        /// <summary>Main for this user, shown, as the program opens it after the login.</summary>
        public static Main OpenMain(int userId) { return Show(new Main(userId)); }

        /// <summary>Shows a form the way the program does, so its Load handler runs.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
