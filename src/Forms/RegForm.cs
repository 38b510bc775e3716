/*
 * Shows a machine code derived from the C: volume serial number and accepts a registration code
 * that must encode that same serial. On load, getDiskId reads the serial through the Win32
 * GetVolumeInformationA call, and the form shows it as Base64. B2_Click decodes the entered code,
 * compares its embedded serial with getDiskId, and stores the raw code in the current user's
 * registry. isSet tells the caller, after the form closes, whether a code was stored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ERP.Forms
{
    public class RegForm : Sunny.UI.UIForm
    {
        private Sunny.UI.UILabel L1;
        private Sunny.UI.UITextBox T1;
        private Sunny.UI.UISymbolButton B2;
        private Sunny.UI.UILabel L2;
        private Sunny.UI.UITextBox T2;
        private Sunny.UI.UISymbolButton B1;
        private Sunny.UI.UISymbolButton B3;

        /// <summary>
        /// ANSI import; VBByRefStr marshals the space-filled strings as writable buffers the call
        /// fills in.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetVolumeInformationA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool GetVolumeInformation([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpRootPathName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpVolumeNameBuffer, int nVolumeNameSize, ref int lpVolumeSerialNumber, ref int lpMaximumComponentLength, ref int lpFileSystemFlags, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFileSystemNameBuffer, int nFileSystemNameSize);

        /// <summary>
        /// Reset to false on every load and set to true only after the registry write succeeds.
        /// </summary>
        public bool isSet { get; private set; }
        private System.ComponentModel.IContainer components = null;

        public RegForm()
        {
            InitializeComponent();

            this.Load += RegForm_Load;
        }

        private void RegForm_Load(object sender, EventArgs e)
        {
            // The serial's hex text is encoded with the system ANSI code page, then in Base64, so
            // it can be copied with B1.
            T1.Text = Convert.ToBase64String(Encoding.Default.GetBytes(getDiskId()));
            isSet = false;
        }

        /// <summary>
        /// The call's return value is not checked, so if it fails serialNumber keeps 0 and the
        /// result is "00".
        /// </summary>
        private string getDiskId()
        {
            int serialNumber = 0;
            int maxLength = 255;
            int volflag = 0;
            string vName = new string(' ', 255);
            string sysName = new string(' ', 255);
            string rootPath = @"C:\";
            GetVolumeInformation(ref rootPath, ref vName, 255, ref serialNumber, ref maxLength, ref volflag, ref sysName, 255);

            // X2 gives at least two uppercase hex digits: 5 becomes "05" and -1 becomes
            // "FFFFFFFF".
            return serialNumber.ToString("X2");
        }

        private void B1_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(T1.Text);
        }

        private void B2_Click(object sender, EventArgs e)
        {
            // Empty or whitespace input does nothing and leaves the form open.
            if (T2.Text.Trim() == "") return;

            try
            {
                // The expected layout is Base64 of "Base64(serial),date"; a string without a comma
                // makes s[1] throw, which reaches the catch below.
                string str = Encoding.Default.GetString(Convert.FromBase64String(T2.Text));
                string[] s = str.Split(',');
                string diskId = Encoding.Default.GetString(Convert.FromBase64String(s[0]));
                string validDate = s[1];

                // A mismatch only shows an error; the form stays open for another try.
                if (getDiskId() != diskId)
                {
                    ShowErrorDialog("注册码与本机不匹配！");
                    return;
                }

                // The subkey is opened writable; a null result means the path does not exist yet.
                Microsoft.Win32.RegistryKey RootKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\fentarix\uniqueGSP\", true);
                if (RootKey == null)
                {
                    // Builds the missing path one level at a time before storing the value under
                    // the same name the else branch uses.
                    Microsoft.Win32.RegistryKey soft = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE", true);
                    Microsoft.Win32.RegistryKey fentarix = soft.CreateSubKey("fentarix"); //创建注册表
                    Microsoft.Win32.RegistryKey fentarix2 = soft.OpenSubKey("fentarix", true);
                    Microsoft.Win32.RegistryKey myproj = fentarix2.CreateSubKey("uniqueGSP"); //创建注册表
                    myproj.SetValue("udiexpiredGSP", T2.Text); //一参数“名称”二参数“值” 
                }
                else
                {
                    RootKey.SetValue("udiexpiredGSP", T2.Text); //一参数“名称”二参数“值”   
                }

                this.ShowSuccessDialog("欢迎你购买示例公司的产品");
                isSet = true;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any decode, split or registry failure shows the message and then ends the whole
                // application.
                this.ShowErrorDialog(ex.Message);
                Application.Exit();
            }

        }

        private void B3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RegForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.L1 = new Sunny.UI.UILabel();
            this.T1 = new Sunny.UI.UITextBox();
            this.B2 = new Sunny.UI.UISymbolButton();
            this.L2 = new Sunny.UI.UILabel();
            this.T2 = new Sunny.UI.UITextBox();
            this.B1 = new Sunny.UI.UISymbolButton();
            this.B3 = new Sunny.UI.UISymbolButton();
            this.SuspendLayout();
            // 
            // L1
            // 
            this.L1.AutoSize = true;
            this.L1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L1.Location = new System.Drawing.Point(40, 80);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(58, 21);
            this.L1.TabIndex = 0;
            this.L1.Text = "机器码";
            this.L1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // T1
            // 
            this.T1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.T1.Enabled = false;
            this.T1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T1.Location = new System.Drawing.Point(140, 80);
            this.T1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.T1.MinimumSize = new System.Drawing.Size(1, 16);
            this.T1.Name = "T1";
            this.T1.ReadOnly = true;
            this.T1.ShowText = false;
            this.T1.Size = new System.Drawing.Size(250, 30);
            this.T1.TabIndex = 1;
            this.T1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.T1.Watermark = "";
            // 
            // B2
            // 
            this.B2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.B2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B2.Location = new System.Drawing.Point(140, 200);
            this.B2.MinimumSize = new System.Drawing.Size(1, 1);
            this.B2.Name = "B2";
            this.B2.Size = new System.Drawing.Size(100, 30);
            this.B2.TabIndex = 3;
            this.B2.Text = "确定";
            this.B2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B2.Click += new System.EventHandler(this.B2_Click);
            // 
            // L2
            // 
            this.L2.AutoSize = true;
            this.L2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L2.Location = new System.Drawing.Point(40, 140);
            this.L2.Name = "L2";
            this.L2.Size = new System.Drawing.Size(58, 21);
            this.L2.TabIndex = 4;
            this.L2.Text = "注册码";
            this.L2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // T2
            // 
            this.T2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.T2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T2.Location = new System.Drawing.Point(140, 140);
            this.T2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.T2.MinimumSize = new System.Drawing.Size(1, 16);
            this.T2.Name = "T2";
            this.T2.ShowText = false;
            this.T2.Size = new System.Drawing.Size(350, 30);
            this.T2.TabIndex = 3;
            this.T2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.T2.Watermark = "";
            // 
            // B1
            // 
            this.B1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.B1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B1.Location = new System.Drawing.Point(418, 80);
            this.B1.MinimumSize = new System.Drawing.Size(1, 1);
            this.B1.Name = "B1";
            this.B1.Size = new System.Drawing.Size(72, 30);
            this.B1.Symbol = 61508;
            this.B1.TabIndex = 5;
            this.B1.Text = "复制";
            this.B1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B1.Click += new System.EventHandler(this.B1_Click);
            // 
            // B3
            // 
            this.B3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.B3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B3.Location = new System.Drawing.Point(390, 200);
            this.B3.MinimumSize = new System.Drawing.Size(1, 1);
            this.B3.Name = "B3";
            this.B3.Size = new System.Drawing.Size(100, 30);
            this.B3.Symbol = 61453;
            this.B3.TabIndex = 6;
            this.B3.Text = "关闭";
            this.B3.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B3.Click += new System.EventHandler(this.B3_Click);
            // 
            // RegForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 280);
            this.Controls.Add(this.B3);
            this.Controls.Add(this.B1);
            this.Controls.Add(this.T2);
            this.Controls.Add(this.L2);
            this.Controls.Add(this.B2);
            this.Controls.Add(this.T1);
            this.Controls.Add(this.L1);
            this.Name = "RegForm";
            this.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            this.ShowDragStretch = true;
            this.ShowRadius = false;
            this.Text = "软件注册";
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RegForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }


}
