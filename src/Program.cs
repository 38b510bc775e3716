/*
 * Startup for the ERP client that keeps one copy of this executable running at a time.
 * RunningInstance looks for another process with the same name whose main module is this same
 * file. If one is found, HandleRunningInstance restores that process's main window and brings it
 * to the front, and this process exits without showing any UI. Otherwise the Login dialog is shown
 * modally, and the Main form runs only when the login succeeded, receiving the logged-in user id.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ERP
{
    static class Program
    {
        #region private const int SW_SHOWNOMAL = 1 显示类型
        /// <summary>
        /// Show command passed to ShowWindowAsync; in Win32, 1 restores a minimized or maximized
        /// window to its normal size and position.
        /// </summary>
        private const int SW_SHOWNOMAL = 1;
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        #endregion

        #region static void Main() 程序入口
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // null means no other process is running from this executable's path.
            Process instance = RunningInstance();
            if (instance == null)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Login login = new Login();
                // ShowDialog blocks until the login form closes, so IsLogin and HY_User_Id are
                // read only after the user has finished with it.
                login.ShowDialog();
                if (login.IsLogin)
                {
                    // Application.Run returns when the Main form closes, and the process then
                    // ends.
                    Application.Run(new Main(login.HY_User_Id));
                }

            }
            else
            {
                // Main returns right after this, so the second copy exits without opening a form.
                HandleRunningInstance(instance);
            }
        }
        #endregion

        #region public static Process RunningInstance() 重复处理
        /// <summary>
        /// 查询程序运行状态，是否重复打开
        /// </summary>
        /// <returns></returns>
        public static Process RunningInstance()
        {
            Process currentProcess = Process.GetCurrentProcess();
            // Any program with the same process name is matched here, so the loop below also
            // compares the executable path.
            Process[] localAll = Process.GetProcessesByName(currentProcess.ProcessName);
            foreach (Process process in localAll)
            {
                //根据进程ID排除当前进程和判断文件位置是否相同
                if (process.Id != currentProcess.Id)
                {
                    try
                    {
                        // Location is normalized to backslashes before an ordinal, case-sensitive
                        // comparison with the other process's module path.
                        if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == process.MainModule.FileName)
                        {
                            return process;//找到运行的进程
                        }
                    }
                    catch (System.ComponentModel.Win32Exception)
                    {
                        // The module of a process owned by another user or session cannot be read; skip it.
                    }
                }
            }
            // Reached when the name list holds only this process, or no other copy's path matched
            // or could be read.
            return null;//未找到运行的进程
        }

        private static void HandleRunningInstance(Process instance)
        {
            // ShowWindowAsync posts the restore to the other process without waiting for it;
            // SetForegroundWindow then raises that window above the others.
            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNOMAL);//显示
            SetForegroundWindow(instance.MainWindowHandle);//放到前端
        }
        #endregion
    }
}
